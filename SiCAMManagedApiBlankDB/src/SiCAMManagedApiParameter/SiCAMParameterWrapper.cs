using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace SiCAMManagedApiParameter
{
    public class SiCAMParameterWrapper : IDisposable
    {
        /// <summary>
        /// Each bSetN flag marks whether bRetN already holds the native answer; values are read
        /// once per process and never refreshed, so later parameter changes are not seen until
        /// restart.
        /// </summary>
        private static Boolean bSet0;
        private static Boolean bRet0;
        private static Boolean bSet1;
        private static Boolean bRet1;
        private static Boolean bSet2;
        private static Boolean bRet2;
        private static Boolean bSet3;
        private static Boolean bRet3;

        public SiCAMParameterWrapper()
        {
        }

        # region Static methods
        /// <summary>
        /// returns, whether 3D Printer should be shown in UI or not
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean Is3DPrinterEnabled()
        {
            // Not synchronised: concurrent first calls may each query the native side, and both
            // will store a result.
            if (false == bSet0)
            {
                bRet0 = ParameterWrapper.SiCAMParameter.Is3DPrinterEnabled();
                // Set only after the native call returns, so if that call throws, the next call
                // retries instead of caching a value.
                bSet0 = true;
            }
            return bRet0;
        }

        /// <summary>
        /// returns, whether MCXL2 should be shown in UI or not
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean IsMCXL2Enabled()
        {
            if (false == bSet1)
            {
                bRet1 = ParameterWrapper.SiCAMParameter.IsMCXL2Enabled();
                bSet1 = true;
            }
            return bRet1;
        }

        /// <summary>
        /// returns, whether items for other active jobs should be hidden in ui
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean HideItemsForOtherActiveJobs()
        {
            if (false == bSet2)
            {
                bRet2 = ParameterWrapper.SiCAMParameter.HideItemsForOtherActiveJobs();
                bSet2 = true;
            }
            return bRet2;
        }

        /// <summary>
        /// returns, whether export button should be shown in UI or not
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public static Boolean EnableExportButton()
        {
            if (false == bSet3)
            {
                bRet3 = ParameterWrapper.SiCAMParameter.EnableExportButton();
                bSet3 = true;
            }
            return bRet3;
        }
        #endregion

        #region IDisposable Member

        /// <summary>
        /// Empty because all state is static and outlives any instance; disposing does not clear
        /// the cached flags.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

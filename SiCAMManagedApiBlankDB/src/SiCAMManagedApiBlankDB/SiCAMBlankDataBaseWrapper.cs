/*
 * Exposes blank and material lookups from BlankDBWrapper.SiCAMBlankDataBase to managed callers.
 * Each instance method passes its material or blank ID to the matching static database call and
 * returns the answer. Only the processing mode is converted, into the SiEProcessingMode of
 * SiCAMManagedStructures. The wrapper has no fields, so instances share nothing of their own and
 * the calls need no particular order. Two static methods return constants without touching the
 * database.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using SiCAMManagedApiBlankDB;
using SiCAMManagedStructures;

namespace SiCAMManagedApiBlankDB
{
    /// <summary>
    /// Stateless facade, so an instance can be created and discarded freely. Every lookup goes
    /// through the static database class.
    /// </summary>
    public class SiCAMBlankDataBaseWrapper : IDisposable
    {
        public SiCAMBlankDataBaseWrapper()
        {
        }

        # region Methods
        /// <summary>
        /// Returns the constant 24 without any database call. It is static, so no instance is
        /// needed.
        /// </summary>
        public static UInt32 GetMiscManufacturerID()
        {
            return 24;
        }

        /// <summary>
        /// Likewise returns the constant 126 without a lookup.
        /// </summary>
        public static UInt32 GetWildcardMaterialID()
        {
            return 126;
        }

        public UInt32 GetMaterialClassID(UInt32 uiMaterialID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.getMaterialClassID(uiMaterialID);
        }

        public SiEProcessingMode GetProcessingMode(UInt32 uiMaterialID)
        {
            // The database answers with its own BlankDB.SiEProcessingMode, which is translated
            // member by member so callers only ever see the managed enum.
            BlankDB.SiEProcessingMode eProcMode = BlankDBWrapper.SiCAMBlankDataBase.getProcessingMode(uiMaterialID);
            switch (eProcMode)
            {
                case BlankDB.SiEProcessingMode.ePM_Grinding:
                    return (SiEProcessingMode.ePM_Grinding);
                case BlankDB.SiEProcessingMode.ePM_Milling:
                    return (SiEProcessingMode.ePM_Milling);
                case BlankDB.SiEProcessingMode.ePM_SrigLaser:
                    return (SiEProcessingMode.ePM_SrigLaser);
                // Any value besides the three listed is reported as ePM_All instead of raising an
                // error.
                default:
                    return (SiEProcessingMode.ePM_All);
            }
        }

        public Single GetDefaultBlowFactor(UInt32 uiMaterialID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.getDefaultBlowFactor(uiMaterialID);
        }

        /// <summary>
        /// U1 marshals the Boolean result as a single byte when it crosses into unmanaged code.
        /// Each Is/Has method below does the same.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsScrewChannelCompatibleMaterial(UInt32 uiMaterialID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.isScrewChannelCompatibleMaterial(uiMaterialID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsPreformBlank(UInt32 uiBlankID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.IsPreformBlank(uiBlankID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsTiBaseBlank(UInt32 uiBlankID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.IsTiBaseBlank(uiBlankID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsClassicIntegralBlank(UInt32 uiBlankID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.IsClassicIntegralBlank(uiBlankID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsComplexLayeredBlank(UInt32 uiBlankID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.IsComplexLayeredBlank(uiBlankID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsAbutmentCompatibleBlank(UInt32 uiBlankID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.IsAbutmentCompatibleBlank(uiBlankID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean IsBlowFactorEnabled(UInt32 uiMaterialID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.IsBlowFactorEnabled(uiMaterialID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean HasBlowFactor(UInt32 uiMaterialID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.HasBlowFactor(uiMaterialID);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public Boolean HasDiscShape(UInt32 uiBlankID)
        {
            return BlankDBWrapper.SiCAMBlankDataBase.HasDiscShape(uiBlankID);
        }
        #endregion

        #region IDisposable Member

        /// <summary>
        /// The body is empty because the wrapper owns no resources, so Dispose only suppresses
        /// finalization. Derived classes can override this to free their own.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
        }

        public void Dispose()
        {
            // Calls the virtual overload with true before suppressing finalization, following the
            // standard dispose pattern so that any override runs first.
            Dispose(true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}

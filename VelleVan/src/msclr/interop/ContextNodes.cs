/*
 * Ties the lifetime of native records and native arrays, used when messages cross between native
 * and managed code, to managed objects that can be disposed. Each class holds one typed native
 * pointer, toPtr, and one marshal_context. Dispose() calls Dispose(true), which runs ReleaseNative
 * and then disposes the context in a finally block, and finally suppresses finalization. If
 * Dispose is never called, the finalizer calls Dispose(false), which frees only the native memory.
 * Where ReleaseNative appears, it works on a local copy of toPtr, frees the memory behind it, and
 * then sets toPtr to null, so a second call does nothing.
 */
using System;

namespace msclr.interop
{
    /// <summary>
    /// Releases a native portal dongle info record.
    /// </summary>
    internal class PortalComDongleInfoHandle : context_node_base, IDisposable
    {
        /// <summary>
        /// Native record owned by this handle. Null means nothing is held. ReleaseNative sets it
        /// back to null after freeing, so a repeated Dispose, or a finalizer that runs after one,
        /// does not free the same block twice.
        /// </summary>
        private unsafe SiSPortalComDongleInfo* toPtr;
        /// <summary>
        /// Marshalling context paired with the native record. It is disposed only on the explicit
        /// Dispose path, after the native memory has been released.
        /// </summary>
        private readonly marshal_context context;

        /// <summary>
        /// Frees the dongle info record in two steps: first the record's contents are torn down,
        /// then its block is deleted. Doing it the other way round would read memory that has
        /// already been freed.
        /// </summary>
        private unsafe void ReleaseNative()
        {
            // The pointer is read once into a local, so the null check, both release calls and the
            // reset all act on the same address.
            SiSPortalComDongleInfo* dongleInfo = toPtr;
            if (dongleInfo != null)
            {
                // The record is handed to the generic argument-record teardown through a cast to
                // ATL.NativeArgumentRecord*. This must run while the block is still allocated, so
                // it comes before Delete.
                NativeHeap.DestroyNativeArgumentRecord((ATL.NativeArgumentRecord*)dongleInfo);
                // The block itself is freed last. The constant passed here belongs to this record
                // type, so each handle class passes its own value.
                NativeHeap.Delete(dongleInfo, 8ul);
                // Clearing the field is what makes ReleaseNative safe to call again: the next call
                // finds null and skips both release steps.
                toPtr = null;
            }
        }

        /// <summary>
        /// disposing is true when called from Dispose() and false when called from the finalizer.
        /// Only the true path may touch other managed objects such as context.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The try/finally makes sure the context is disposed even if releasing the native
                // record throws. The exception still propagates to the caller of Dispose.
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    // The context is disposed after the native record, so anything the release
                    // step needs from it is still alive while that step runs.
                    context.Dispose();
                }
            }
            else
            {
                // On the finalizer path the context is left alone. It is a managed object that may
                // already have been finalized, so only the unmanaged memory is freed here.
                ReleaseNative();
            }
        }

        /// <summary>
        /// Public entry point for deterministic cleanup. It is safe to call more than once, because
        /// ReleaseNative clears toPtr.
        /// </summary>
        public void Dispose()
        {
            Dispose(true);
            // This runs only after Dispose(true) has returned. If the release throws, the
            // finalizer stays registered and can still free whatever toPtr holds.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Safety net for handles that are never disposed. It frees the native record but does not
        /// dispose the context.
        /// </summary>
        ~PortalComDongleInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native array of portal dongle infos.
    /// </summary>
    internal class PortalComDongleArrayHandle : context_node_base, IDisposable
    {
        /// <summary>
        /// Native dongle array owned by this handle, with the same null-means-empty rule as the
        /// record handles.
        /// </summary>
        private unsafe NativeDongleArray* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            NativeDongleArray* dongleArray = toPtr;
            if (dongleArray != null)
            {
                // The array is released with one call that covers its elements and its storage, so
                // unlike the single-record handles there is no separate teardown step before it.
                NativeHeap.DeleteDongleArray(dongleArray, 1u);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    // As in every handle here, the context is disposed in finally, so a failing
                    // array delete does not leak it.
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalComDongleArrayHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native portal configuration info record.
    /// </summary>
    internal class PortalComConfigurationInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSPortalComConfigurationInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // The same read-once, check, release, clear sequence is used as for the dongle info
            // record.
            SiSPortalComConfigurationInfo* configurationInfo = toPtr;
            if (configurationInfo != null)
            {
                // Configuration info has its own teardown routine, which is called instead of the
                // generic argument-record cast. It must still come before Delete frees the block.
                NativeHeap.DestroyPortalComConfigurationInfo(configurationInfo);
                // The block is deleted only after its contents have been destroyed. The constant
                // differs from the other record handles and belongs to this type.
                NativeHeap.Delete(configurationInfo, 184ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalComConfigurationInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native portal configuration.
    /// </summary>
    internal partial class PortalComConfigurationHandle : context_node_base, IDisposable
    {
        private unsafe SiSPortalComConfiguration* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Disposal follows the same pattern as the other handles. ReleaseNative runs first, then
        /// the context is disposed in finally, and the finalizer path frees only the native part.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            // Dispose(true) must come before SuppressFinalize, so that a failed release leaves the
            // finalizer able to retry.
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalComConfigurationHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native portal common context.
    /// </summary>
    internal class PortalComCommonContextHandle : context_node_base, IDisposable
    {
        private unsafe SiSPortalComCommonContext* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Common context records are released like dongle info records: generic teardown
            // first, then delete, then the field is cleared.
            SiSPortalComCommonContext* commonContext = toPtr;
            if (commonContext != null)
            {
                // The common context is also torn down through the ATL.NativeArgumentRecord* cast
                // before its memory is freed.
                NativeHeap.DestroyNativeArgumentRecord((ATL.NativeArgumentRecord*)commonContext);
                NativeHeap.Delete(commonContext, 16ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~PortalComCommonContextHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases native portal common context message data.
    /// </summary>
    internal partial class GuiPortalContextDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageGUIPortalCommonContextData* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// When disposing is false, only ReleaseNative runs, because the context may already have
        /// been collected.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~GuiPortalContextDataHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases native shortcut action message data.
    /// </summary>
    internal class ShortcutActionDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageGUIShortcutActionData* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // The shortcut action record is freed with a single Delete and no teardown step before
            // it. Its contents therefore have nothing of their own for this handle to release
            // first.
            SiSMessageGUIShortcutActionData* actionData = toPtr;
            if (actionData != null)
            {
                NativeHeap.Delete(actionData, 28ul);
                // After this, a second Dispose, or the finalizer if it runs, finds null and frees
                // nothing.
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ShortcutActionDataHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native implant info record.
    /// </summary>
    internal class ImplantInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSImplantInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Implant info records need their contents torn down with the implant-specific routine
            // before the block itself is freed.
            SiSImplantInfo* implantInfo = toPtr;
            if (implantInfo != null)
            {
                // Runs while implantInfo still points at live memory. Calling it after Delete
                // would act on freed memory.
                NativeHeap.DestroyImplantInfo(implantInfo);
                NativeHeap.Delete(implantInfo, 80ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ImplantInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native array of implant infos.
    /// </summary>
    internal class NativeInfoArrayHandle : context_node_base, IDisposable
    {
        private unsafe NativeInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Array of infos is released with one array delete call, mirroring the dongle, stack,
            // parameter and config array handles.
            NativeInfo* infoArray = toPtr;
            if (infoArray != null)
            {
                // After this call the whole array is gone, so toPtr is cleared on the next line to
                // stop any later release from touching it.
                NativeHeap.DeleteInfoArray(infoArray, 1u);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeInfoArrayHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native stack job info record.
    /// </summary>
    internal class StackJobInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSStackJobInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Stack job records are the largest records released here. They go through their own
            // teardown before Delete.
            SiSStackJobInfo* jobInfo = toPtr;
            if (jobInfo != null)
            {
                // Tears down the contents of the stack job record. The order matters: first the
                // contents, then the block.
                NativeHeap.DestroyStackJobInfo(jobInfo);
                NativeHeap.Delete(jobInfo, 376ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~StackJobInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native array of stack job infos.
    /// </summary>
    internal class NativeStackArrayHandle : context_node_base, IDisposable
    {
        private unsafe NativeStack* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Stack array handle; a null pointer means there is nothing to free and the method
            // returns without any native call.
            NativeStack* stackArray = toPtr;
            if (stackArray != null)
            {
                // One call frees the stack array as a whole, with no per-element teardown done
                // here.
                NativeHeap.DeleteStackArray(stackArray, 1u);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeStackArrayHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native stack order info record.
    /// </summary>
    internal class StackOrderInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSStackOrderInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Stack order records follow the same destroy-then-delete order as stack job records.
            SiSStackOrderInfo* orderInfo = toPtr;
            if (orderInfo != null)
            {
                // Order-specific teardown runs before the memory is freed, while orderInfo is
                // still valid.
                NativeHeap.DestroyStackOrderInfo(orderInfo);
                NativeHeap.Delete(orderInfo, 336ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~StackOrderInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native parameter value record.
    /// </summary>
    internal partial class ParameterValueInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSParameterValueCompactInfo* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// Same two-path disposal as the other handles. Whatever releases the native value record
        /// runs first, then the context is disposed in finally.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ParameterValueInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native array of parameter values.
    /// </summary>
    internal class ParameterArrayHandle : context_node_base, IDisposable
    {
        private unsafe NativeParameterArray* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            NativeParameterArray* parameterArray = toPtr;
            if (parameterArray != null)
            {
                // The parameter array is freed in a single call, the same shape as the other array
                // handles.
                NativeHeap.DeleteParameterArray(parameterArray, 1u);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ParameterArrayHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native parameter preset record.
    /// </summary>
    internal class ParameterPresetInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSParameterPresetCompactInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Preset records are torn down with the preset-specific routine, deleted, and then the
            // field is cleared.
            SiSParameterPresetCompactInfo* presetInfo = toPtr;
            if (presetInfo != null)
            {
                // Must precede Delete on the next line, because the teardown reads the record it
                // cleans up.
                NativeHeap.DestroyParameterPresetCompactInfo(presetInfo);
                NativeHeap.Delete(presetInfo, 168ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ParameterPresetInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native array of parameter presets.
    /// </summary>
    internal class NativeConfigArrayHandle : context_node_base, IDisposable
    {
        private unsafe NativeConfigArray* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            NativeConfigArray* configArray = toPtr;
            if (configArray != null)
            {
                // The config array is released in one call. The field is then cleared so that
                // Dispose and the finalizer cannot both free it.
                NativeHeap.DeleteConfigArray(configArray, 1u);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~NativeConfigArrayHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases a native configuration parameters record.
    /// </summary>
    internal class ConfigParametersInfoHandle : context_node_base, IDisposable
    {
        private unsafe SiSConfigParametersCompactInfo* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            SiSConfigParametersCompactInfo* parametersInfo = toPtr;
            if (parametersInfo != null)
            {
                // Configuration parameters records get their own teardown before their block is
                // deleted, like the preset and stack records.
                NativeHeap.DestroyConfigParametersCompactInfo(parametersInfo);
                NativeHeap.Delete(parametersInfo, 160ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ConfigParametersInfoHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases native crystal layer progress bar data.
    /// </summary>
    internal class ProgressBarDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFACrystalLayerProgressBarData* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Progress bar data needs no teardown step. The record is simply deleted and the field
            // cleared.
            SiSMessageWFACrystalLayerProgressBarData* progressData = toPtr;
            if (progressData != null)
            {
                NativeHeap.Delete(progressData, 24ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ProgressBarDataHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases native help data.
    /// </summary>
    internal class HelpDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFAHelpData* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // Help data is released the same way as progress bar data, with a single Delete and no
            // separate teardown.
            SiSMessageWFAHelpData* helpData = toPtr;
            if (helpData != null)
            {
                NativeHeap.Delete(helpData, 24ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~HelpDataHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases native list menu selection data.
    /// </summary>
    internal class ListMenuSelectedDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFAListMenuSelectedData* toPtr;
        private readonly marshal_context context;

        private unsafe void ReleaseNative()
        {
            // List menu selection data is a small record and is deleted directly, with no teardown
            // step.
            SiSMessageWFAListMenuSelectedData* selectedData = toPtr;
            if (selectedData != null)
            {
                // The constant passed to Delete is specific to this record type, like the one in
                // every other single-record handle.
                NativeHeap.Delete(selectedData, 4ul);
                toPtr = null;
            }
        }

        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        ~ListMenuSelectedDataHandle()
        {
            Dispose(false);
        }
    }

    /// <summary>
    /// Releases native legend data.
    /// </summary>
    internal partial class LegendDataHandle : context_node_base, IDisposable
    {
        private unsafe SiSMessageWFALegendData* toPtr;
        private readonly marshal_context context;

        /// <summary>
        /// The legend data handle uses the same disposal sequence. On the explicit path,
        /// context.Dispose runs in finally after ReleaseNative, and on the finalizer path only
        /// ReleaseNative runs.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    ReleaseNative();
                }
                finally
                {
                    context.Dispose();
                }
            }
            else
            {
                ReleaseNative();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Once Dispose has completed, the finalizer is no longer needed, because the native
            // memory is gone and toPtr has been cleared.
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// The finalizer only releases native memory and leaves the managed context alone.
        /// </summary>
        ~LegendDataHandle()
        {
            Dispose(false);
        }
    }
}

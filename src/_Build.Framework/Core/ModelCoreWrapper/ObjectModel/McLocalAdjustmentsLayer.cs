/*
 * Concrete wrapper for a single local-adjustments layer. It has no child wrappers, so both
 * representation overrides throw, and it adds a mask UUID getter on top of the inherited typed
 * getters.
 */
using System;
using System.Runtime.InteropServices;
using GARTARO.ModelCore;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;
using static GARTARO.ModelCoreWrapper.MarshallingHelper;
using System.Drawing.Drawing2D;

namespace GARTARO.ModelCoreWrapper
{
    public class McLocalAdjustmentsLayer : LocalAdjustmentsLayerBase
    {
        internal override unsafe GARTARO.ModelCore.Object* GetMcRepresentation(GARTARO.ModelCore.Object* argObject, McBaseWrapperObj argChild)
        {
            throw new ArgumentException(
                "McLocalAdjustmentsLayer has so far no wrapper classes as children - GetMcRepresentation is not expected to be called",
                nameof(argChild));
        }

        internal override unsafe void SetMcRepresentation(McBaseWrapperObj argChild, GARTARO.ModelCore.Object* argNewVal)
        {
            throw new ArgumentException(
                "McLocalAdjustmentsLayer has so far no wrapper classes as children - SetMcRepesentation is not expected to be called",
                nameof(argChild));
        }

        /// <summary>
        /// Get mask UUID from current layer. Use this method instead of LocalAdjustmentsLayerBase.TryGetGuid
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TryGetMaskUUID(ref Guid guidManaged)
        {
            // Reads property key 22 through the virtual TryGetGuid, so an override of TryGetGuid
            // changes this result too. Because the ref argument is passed as out, the caller's
            // incoming value is always replaced, even when false is returned.
            return TryGetGuid(22, out guidManaged);
        }
    }
}

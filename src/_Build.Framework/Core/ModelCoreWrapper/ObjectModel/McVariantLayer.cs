using System;
using System.Runtime.InteropServices;
using GARTARO.ModelCore;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;
using System.Drawing.Drawing2D;

namespace GARTARO.ModelCoreWrapper
{
    public unsafe partial class McVariantLayer : VariantLayerBase
    {
        /// <summary>
        /// Frequently, rows in a varaint need an "attached" color profile - that is a side car data into this profile wrapper
        /// </summary>
        McLCCProfile m_LccSideCar = null;

        /// <summary>
        /// Frequently, rows in a varaint need an "attached" color profile - that is a side car data into this profile wrapper
        /// </summary>
        McICCProfile m_IccSideCar = null;

        /// <summary>
        /// This layer has no wrapped children, so both lookups throw rather than return a pointer.
        /// </summary>
        internal override unsafe GARTARO.ModelCore.Object* GetMcRepresentation(GARTARO.ModelCore.Object* argObject, McBaseWrapperObj argChild)
        {
            throw new ArgumentException(
                "McVariantLayer so far has no wrapper classes as children - GetMcRepresentation is not expected to be called",
                nameof(argChild));
        }

        internal override unsafe void SetMcRepresentation(McBaseWrapperObj argChild, GARTARO.ModelCore.Object* argNewVal)
        {
            throw new ArgumentException(
                "McVariantLayer so far has no wrapper classes as children - SetMcRepresentation is not expected to be called",
                nameof(argChild));
        }

        /// <summary>
        /// Attempt to get the color profile reference
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TryGetLCC(out McLCCProfile argOut)
        {
            // The sidecar lives only in this managed wrapper and is never written to the native
            // layer. When none is set, argOut is null and the result is false.
            argOut = m_LccSideCar;
            return HasLCC();
        }

        public void ResetLCC()
        {
            m_LccSideCar = null;
        }

        /// <summary>
        /// U1 marshals the result as a one-byte bool for native callers.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasLCC()
        {
            return m_LccSideCar != null;
        }

        /// <summary>
        /// Passing null has the same effect as ResetLCC.
        /// </summary>
        public void SetLCC(McLCCProfile argProfile)
        {
            m_LccSideCar = argProfile;
        }

        /// <summary>
        /// Attempt to get the color profile reference
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public bool TryGetICC(out McICCProfile argOut)
        {
            // Same rules as TryGetLCC: null and false when no ICC sidecar is set. None of these
            // sidecar accessors takes a lock.
            argOut = m_IccSideCar;
            return HasICC();
        }

        public void ResetICC()
        {
            m_IccSideCar = null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public bool HasICC()
        {
            return m_IccSideCar != null;
        }

        /// <summary>
        /// Passing null has the same effect as ResetICC.
        /// </summary>
        public void SetICC(McICCProfile argProfile)
        {
            m_IccSideCar = argProfile;
        }
    }
}

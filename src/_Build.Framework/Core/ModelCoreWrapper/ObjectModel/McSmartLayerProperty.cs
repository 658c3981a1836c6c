using GARTARO.C1.Common;
using GARTARO.ModelCore;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;
using static GARTARO.ModelCoreWrapper.MarshallingHelper;
using System.Drawing.Imaging;

namespace GARTARO.ModelCoreWrapper
{
    /// <summary>
    /// The smart layer has some properties that are expected to be full and some that are not. Rather than drifting apart by adding one
    /// typed setting/getting method for every key, wrap it in a base class and let deivations do the job
    /// </summary>
    public unsafe abstract class McSmartLayerProperty
    {
        /// <summary>
        /// Every bool here, whether returned or passed in, is marshalled as a single byte (U1). o
        /// is passed by ref so an implementation can replace the caller's object.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool TryGetPropertyValue(AdjustmentLayerSource* v, VariantSideCarTrackers* containers, [MarshalAs(UnmanagedType.U1)] bool argIncludeDefaults, ref object o);

        /// <summary>
        /// Unlike the other members, Contains takes no VariantSideCarTrackers; it sees only the
        /// layer source and the defaults flag.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public abstract bool Contains(AdjustmentLayerSource* v, [MarshalAs(UnmanagedType.U1)] bool argIncludeDefaults);

        public abstract AdjustmentLayerSource* SetPropertyValue(AdjustmentLayerSource* p0, AdjustmentLayerSource* v, VariantSideCarTrackers* containers, object o);

        public abstract AdjustmentLayerSource* ResetProperty(AdjustmentLayerSource* p0, AdjustmentLayerSource* v, VariantSideCarTrackers* containers);

        public abstract AdjustmentLayerSource* MovePropertyToDL(AdjustmentLayerSource* p0, AdjustmentLayerSource* v, VariantSideCarTrackers* containers);

        /// <summary>
        /// If the returned pointer is non-zero, the returned object is readOnly, ie the below pointer (*p0) is copied into the self, ignored, and the caller
        /// is responsible for freeing the object
        /// </summary>
        public abstract std.Record41* GetCorrespondingKeys(std.Record41* p0);
    }
}

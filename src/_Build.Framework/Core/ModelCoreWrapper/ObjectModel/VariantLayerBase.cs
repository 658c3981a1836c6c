/*
 * Gives read access to a variant layer's native properties by integer key. It implements
 * IMcDictionary the same way as the local-adjustments layer wrapper, but works over ShapeKey
 * handles and AdjLayerKey keys. Every typed getter delegates to an Internal counterpart. For
 * structured types it passes a function pointer to a MarshallingHelper conversion routine, which
 * the Internal code uses to build the managed value. The getters are virtual, so derived layers
 * such as McVariantLayer can override individual types.
 */
using System;
using System.Collections.Immutable;
using GARTARO.C1.Common;
using GARTARO.ModelCore;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using static GARTARO.ModelCore.ModelCoreNative;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;

namespace GARTARO.ModelCoreWrapper
{
    public unsafe abstract partial class VariantLayerBase : McBaseWrapperObj, IMcDictionary
    {
        /// <summary>
        /// Number of open bulk operations. BulkOperationInProgress reports true for any positive
        /// value, and zero or negative reads as idle.
        /// </summary>
        private int m_ongoingBulkOperation;
        /// <summary>
        /// Stored as a ShapeKey pointer, the same handle type the IsSet queries take.
        /// </summary>
        private ShapeKey* m_bulkOperationContainer;


        [return: MarshalAs(UnmanagedType.U1)]
        private bool BulkOperationInProgress()
        {
            return m_ongoingBulkOperation > 0;
        }

        /// <summary>
        /// U1 applies only when the result is marshalled, where the bool becomes one byte.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetBool(int argProperty, out bool argOutValue)
        {
            // Plain value types need no converter, so only the property key and out value are
            // passed on.
            return TryGetBoolInternal(argProperty, out argOutValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetInt(int argProperty, out int argOutValue)
        {
            return TryGetIntInternal(argProperty, out argOutValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetFloat(int argProperty, out float argOutValue)
        {
            return TryGetFloatInternal(argProperty, out argOutValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetPoint(int argProperty, out PointF argOutValue)
        {
            // The ampersand takes the address of a static method, yielding a function pointer
            // instead of a delegate. The same holds for each converter passed below.
            return TryGetPointInternal(argProperty, out argOutValue, &MarshallingHelper.McPoint2PointFloat);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetDrawingSizeF(int argProperty, out SizeF argOutValue)
        {
            return TryGetDrawingSizeFInternal(argProperty, out argOutValue, &MarshallingHelper.McSize2DrawingSizeF);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetImmutablePoint(int argProperty, out ImmutablePoint argOutValue)
        {
            return TryGetImmutablePointInternal(argProperty, out argOutValue, &MarshallingHelper.CreateImmutablePoint);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetPointList(int argProperty, out PointF[] argOutValue)
        {
            return TryGetPointListInternal(argProperty, out argOutValue, &MarshallingHelper.PointList2ManagedFloat);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetCorrespondingPointList(int argProperty, out ImmutableList<CorrespondingPoint> argOutValue)
        {
            return TryGetCorrespondingPointListInternal(argProperty, out argOutValue, &MarshallingHelper.McCorrespondingPointList2Managed);
        }


        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetSpotList(int argProperty, out ImmutableList<Spot> argOutValue)
        {
            return TryGetSpotListInternal(argProperty, out argOutValue, &MarshallingHelper.McSpotList2Managed);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetGuid(int argProperty, out System.Guid argOutValue)
        {
            // The managed Guid is built from the native UUID by McUUIDToManagedGuid.
            return TryGetGuidInternal(argProperty, out argOutValue, &MarshallingHelper.McUUIDToManagedGuid);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetString(int argProperty, out string argOutValue)
        {
            return TryGetStringInternal(argProperty, out argOutValue, &MarshallingHelper.NativeStringToManagedString);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetCropRectangle(int argProperty, out CropRectangle argOutValue)
        {
            return TryGetCropRectangleInternal(argProperty, out argOutValue, &MarshallingHelper.CreateCropRectangle);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetColorCorrectionList(int argProperty, out ColorCorrectionList argOutValue)
        {
            return TryGetColorCorrectionListInternal(argProperty, out argOutValue, &MarshallingHelper.CreateMcColorCorrectionList);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetColorRGB(int argProperty, out ColorRGB argOutValue)
        {
            return TryGetColorRGBInternal(argProperty, out argOutValue, &MarshallingHelper.CreateColorRGB);
        }

        /// <summary>
        /// Returns null in two cases: TryGetEnumChromAbrOriginInternal reports failure, or the
        /// native value is outside None, FromLensDB and Custom. Callers cannot tell these two cases
        /// apart. For example, a stored ChromAberOrigin_FromLensDB maps to
        /// ChromaticAberrationOrigin.FromLensDB.
        /// </summary>
        public virtual ChromaticAberrationOrigin? TryGetEnumChromAbrOrigin(int argProperty)
        {
            ChromAberOrigin emumIn;
            if (!TryGetEnumChromAbrOriginInternal(argProperty, out emumIn))
            {
                return null;
            }
            else
            {
                switch (emumIn)
                {
                    case ChromAberOrigin.ChromAberOrigin_None:
                        return ChromaticAberrationOrigin.None;
                    case ChromAberOrigin.ChromAberOrigin_FromLensDB:
                        return ChromaticAberrationOrigin.FromLensDB;
                    case ChromAberOrigin.ChromAberOrigin_Custom:
                        return ChromaticAberrationOrigin.Custom;
                }
            }
            return null;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        public virtual bool TryGetMetadataAdditiveProperty(int argProperty, out System.Collections.Generic.List<string> argOutValue)
        {
            return TryGetMetadataAdditivePropertyInternal(argProperty, out argOutValue, &MarshallingHelper.AdditivePropertyNativeToManaged);
        }

        /// <summary>
        /// The layer handle comes from the caller, not from this wrapper. The int key is cast
        /// straight to AdjLayerKey, so its value must match the native numbering.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool IsSet(int argProperty, ShapeKey* argLayer)
        {
            bool ret =
            local_adjustments_isSetAdjLayerKey(argLayer, (AdjLayerKey)argProperty);
            // Holds this wrapper alive across the native call, so the collector cannot reclaim it
            // before the call returns.
            GC.KeepAlive(this);
            return ret;
        }

        [return: MarshalAs(UnmanagedType.U1)]
        bool IsSetNotLocked(int argProperty, ShapeKey* argLayer)
        {
            // Identical query to IsSet. Neither method takes a lock.
            bool ret =
            local_adjustments_isSetAdjLayerKey(argLayer, (AdjLayerKey)argProperty);
            GC.KeepAlive(this);
            return ret;
        }
    }
}

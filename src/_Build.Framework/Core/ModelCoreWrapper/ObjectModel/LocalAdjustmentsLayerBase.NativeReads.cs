/*
 * Reads a local-adjustment layer's property values out of native memory. Every typed
 * TryGet…Internal helper funnels into the generic TryGetNativeValue. That method holds the layer's
 * m_parents lock and picks the native layer: the bulk-operation container while one is in
 * progress, otherwise the object reached through the parent list. It then checks that the key is
 * set and turns the pointer from local_adjustments_getLocalAdjLayerKey into a managed value. bool,
 * int, float and ChromAberOrigin are read through MarshallingHelper.ReadNativeValue. Points,
 * lists, strings, colours and the other structured values go through a converter that the caller
 * passes as a function pointer.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using System.Runtime.InteropServices;
using GARTARO.C1.Common;
using GARTARO.ModelCore;
using static GARTARO.ModelCore.ModelCoreNative;

namespace GARTARO.ModelCoreWrapper
{
    public unsafe abstract partial class LocalAdjustmentsLayerBase
    {
        /// <summary>
        /// Reads the native value set for argProperty on this layer and converts it; false with the default value when the layer has no
        /// native object or the key is not set
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetNativeValue<TNative, TValue>(int argProperty, out TValue argOutValue, delegate*<TNative*, TValue> argConverter) where TNative : unmanaged
        {
            // The layer's own lock is taken first. GetMcObject then asks the parent list, whose
            // GetMcRepresentation takes the list's lock, so a read always locks layer before list.
            lock (m_parents)
            {
                // During a bulk operation the read uses m_bulkOperationContainer instead of the
                // object resolved through the parent chain.
                ModelHandleJh* layer = BulkOperationInProgress() ? m_bulkOperationContainer : (ModelHandleJh*)GetMcObject();
                // Gives false in two cases: the layer is null, or the key is unset. GetMcObject
                // yields null when the parent list's IndexOfItem returns a negative index.
                // IsSetNotLocked works on the layer resolved here, under the lock already held.
                if (layer == null || !IsSetNotLocked(argProperty, layer))
                {
                    // Out values must be assigned on every path; default gives 0, false or null
                    // depending on TValue.
                    argOutValue = default(TValue);
                    return false;
                }

                // The property int is cast to LocalAdjLayerKey, and the untyped native pointer is
                // reinterpreted as TNative* for the converter. This runs inside the lock, so
                // ClearParents, which needs the same lock, cannot detach the layer mid-read.
                argOutValue = argConverter((TNative*)local_adjustments_getLocalAdjLayerKey(layer, (LocalAdjLayerKey)argProperty));
                // Keeps this wrapper reachable until the native read above has finished.
                GC.KeepAlive(this);
                return true;
            }
        }

        /// <summary>
        /// Overload for types whose native and managed forms are the same. T serves as both, and a
        /// function pointer to MarshallingHelper.ReadNativeValue&lt;T&gt; is the converter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetNativeValue<T>(int argProperty, out T argOutValue) where T : unmanaged
        {
            return TryGetNativeValue<T, T>(argProperty, out argOutValue, &MarshallingHelper.ReadNativeValue<T>);
        }

        /// <summary>
        /// bool, int, float and ChromAberOrigin all meet the unmanaged constraint, so these four
        /// reuse the single-type overload without a caller-supplied converter.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetBoolInternal(int argProperty, out bool argOutValue)
        {
            return TryGetNativeValue(argProperty, out argOutValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetIntInternal(int argProperty, out int argOutValue)
        {
            return TryGetNativeValue(argProperty, out argOutValue);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetFloatInternal(int argProperty, out float argOutValue)
        {
            return TryGetNativeValue(argProperty, out argOutValue);
        }

        /// <summary>
        /// An enum counts as unmanaged, so ChromAberOrigin is read the same way as int, at the
        /// enum's underlying size.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetEnumChromAbrOriginInternal(int argProperty, out ChromAberOrigin argOutValue)
        {
            return TryGetNativeValue(argProperty, out argOutValue);
        }

        /// <summary>
        /// From here on, each helper takes its converter from the caller. TNative and TValue are
        /// inferred from that function pointer's signature.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetPointInternal(int argProperty, out PointF argOutValue, delegate*<McPoint*, PointF> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetDrawingSizeFInternal(int argProperty, out SizeF argOutValue, delegate*<McSize*, SizeF> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        /// <summary>
        /// This reads the same native McPoint as TryGetPointInternal; only the converter passed in
        /// decides whether the result is a PointF or an ImmutablePoint.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetImmutablePointInternal(int argProperty, out ImmutablePoint argOutValue, delegate*<McPoint*, ImmutablePoint> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        /// <summary>
        /// List-valued keys come back as a single native struct, and the converter alone decides
        /// how its items become a managed array or list.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetPointListInternal(int argProperty, out PointF[] argOutValue, delegate*<McPointList*, PointF[]> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetCorrespondingPointListInternal(int argProperty, out ImmutableList<CorrespondingPoint> argOutValue, delegate*<McCorrespondingPointList*, ImmutableList<CorrespondingPoint>> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetSpotListInternal(int argProperty, out ImmutableList<Spot> argOutValue, delegate*<McSpotList*, ImmutableList<Spot>> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetGuidInternal(int argProperty, out Guid argOutValue, delegate*<McUUID*, Guid> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        /// <summary>
        /// When the key is unset or the layer is missing, the out string is null, since
        /// default(string) is null.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetStringInternal(int argProperty, out string argOutValue, delegate*<McString*, string> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetCropRectangleInternal(int argProperty, out CropRectangle argOutValue, delegate*<McCropRectangle*, CropRectangle> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetColorCorrectionListInternal(int argProperty, out ColorCorrectionList argOutValue, delegate*<McColorCorrectionList*, ColorCorrectionList> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetColorRGBInternal(int argProperty, out ColorRGB argOutValue, delegate*<McColorRGB*, ColorRGB> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }

        [return: MarshalAs(UnmanagedType.U1)]
        private bool TryGetMetadataAdditivePropertyInternal(int argProperty, out List<string> argOutValue, delegate*<McMetadataAdditiveProperty*, List<string>> argConverter)
        {
            return TryGetNativeValue(argProperty, out argOutValue, argConverter);
        }
    }
}

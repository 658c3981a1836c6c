/*
 * Typed reads by integer key over a layer's native values. Each read except one returns a bool and
 * passes its value through an out parameter; the chromatic-aberration origin instead returns a
 * nullable enum. Keys are plain ints with no type attached, so the caller must pick the read that
 * matches how the key was stored. The sample, for instance, stores a float at key 1 of a local
 * layer and reads it back with TryGetFloat.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using GARTARO.C1.Common;

namespace GARTARO.ModelCoreWrapper
{
    /// <summary>
    /// The typed reads by key that the local-adjustment and variant layers share
    /// </summary>
    public interface IMcDictionary
    {
        bool TryGetBool(int argProperty, out bool argOutValue);
        bool TryGetInt(int argProperty, out int argOutValue);
        bool TryGetFloat(int argProperty, out float argOutValue);
        bool TryGetPoint(int argProperty, out PointF argOutValue);
        bool TryGetDrawingSizeF(int argProperty, out SizeF argOutValue);
        bool TryGetImmutablePoint(int argProperty, out ImmutablePoint argOutValue);
        bool TryGetPointList(int argProperty, out PointF[] argOutValue);
        bool TryGetCorrespondingPointList(int argProperty, out ImmutableList<CorrespondingPoint> argOutValue);
        bool TryGetSpotList(int argProperty, out ImmutableList<Spot> argOutValue);
        bool TryGetGuid(int argProperty, out Guid argOutValue);
        bool TryGetString(int argProperty, out string argOutValue);
        bool TryGetCropRectangle(int argProperty, out CropRectangle argOutValue);
        bool TryGetColorCorrectionList(int argProperty, out ColorCorrectionList argOutValue);
        bool TryGetColorRGB(int argProperty, out ColorRGB argOutValue);
        ChromaticAberrationOrigin? TryGetEnumChromAbrOrigin(int argProperty);
        bool TryGetMetadataAdditiveProperty(int argProperty, out List<string> argOutValue);
    }
}

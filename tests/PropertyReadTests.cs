/*
 * Tests that values written through the native setter functions come back through the managed
 * layer wrappers with the right types and contents. Each test builds a native list, takes a
 * local-adjustments or variant layer at an index, and writes typed values under cast key numbers.
 * It then wraps the same list in McLocalAdjustmentsList or McStyleList and calls the typed TryGet
 * readers with those key numbers. The tests cover scalars, geometry, lists, strings, GUIDs,
 * colours, enum mapping, and the false-or-null result for a key that was never set.
 */
using System;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Drawing;
using App.ModelCoreWrapper;
using GARTARO.C1.Common;
using GARTARO.ModelCore;
using Xunit;
using Object = GARTARO.ModelCore.Object;
using static GARTARO.ModelCore.ModelCoreNative;
using static GARTARO.ModelCoreWrapper.Tests.NativeModel;

namespace GARTARO.ModelCoreWrapper.Tests
{
    public unsafe class PropertyReadTests
    {
        [Fact]
        public void LocalAdjustmentsLayer_ReadsTheValuesSetOnItsNativeLayer()
        {
            // The list is created with two items and index 1 is used, so the wrapper must reach
            // the second layer rather than always reading the first.
            Object* native = List(2);
            ModelHandleJh* layer = LocalLayer(native, 1);
            // Both arrays live on the stack and are handed to the setters as raw pointers, so they
            // are valid only while this method runs.
            McPoint* points = stackalloc McPoint[] { new McPoint { x = 1, y = 2 }, new McPoint { x = 3, y = 4 } };
            McCorrespondingPoint* pairs = stackalloc McCorrespondingPoint[] { new McCorrespondingPoint { source = points[0], target = points[1] } };
            // The literal carries its own terminating zero byte, so the native side gets a
            // NUL-terminated UTF-8 string without any extra copy.
            fixed (byte* text = "Sky\0"u8)
            {
                // Each key number gets a different payload type, and the reads below use the same
                // numbers, so every key must stay paired with the reader of its type.
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)1, true);
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)2, 7);
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)3, 1.5f);
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)4, points[1]);
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)5, new McSize { width = 4, height = 5 });
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)6, points[0]);
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)7, new McPointList { count = 2, points = points });
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)8, new McCorrespondingPointList { count = 1, points = pairs });
                local_adjustments_setLocalAdjLayerKey(layer, (LocalAdjLayerKey)9, new McString { utf8 = text });
                // The wrapper is built only after all keys are set, and every read happens inside
                // the fixed block, so the pinned text stays in place for the whole check.
                McLocalAdjustmentsLayer wrapper = new McLocalAdjustmentsList(native).GetItem(1);

                // Success and the read value are tested together: the assertion fails if the key
                // is missing or if it holds false.
                Assert.True(wrapper.TryGetBool(1, out bool flag) && flag);
                Assert.True(wrapper.TryGetInt(2, out int number));
                Assert.Equal(7, number);
                Assert.True(wrapper.TryGetFloat(3, out float amount));
                Assert.Equal(1.5f, amount);
                Assert.True(wrapper.TryGetPoint(4, out PointF point));
                Assert.Equal(new PointF(3, 4), point);
                Assert.True(wrapper.TryGetDrawingSizeF(5, out SizeF size));
                Assert.Equal(new SizeF(4, 5), size);
                Assert.True(wrapper.TryGetImmutablePoint(6, out ImmutablePoint immutablePoint));
                Assert.Equal(new ImmutablePoint(1, 2), immutablePoint);
                Assert.True(wrapper.TryGetPointList(7, out PointF[] pointList));
                Assert.Equal(new[] { new PointF(1, 2), new PointF(3, 4) }, pointList);
                Assert.True(wrapper.TryGetCorrespondingPointList(8, out ImmutableList<CorrespondingPoint> pairList));
                // Assert.Single both checks that exactly one pair came back and returns it; the
                // pair built from points[0] and points[1] must map to source (1,2) and target
                // (3,4).
                Assert.Equal(new CorrespondingPoint(new PointF(1, 2), new PointF(3, 4)), Assert.Single(pairList));
                Assert.True(wrapper.TryGetString(9, out string name));
                Assert.Equal("Sky", name);
            }
        }

        [Fact]
        public void VariantLayer_ReadsTheValuesSetOnItsNativeLayer()
        {
            Object* native = List(2);
            ShapeKey* layer = VariantLayer(native, 1);
            Guid guid = Guid.NewGuid();
            McUUID uuid;
            // Guid.TryWriteBytes fills the 16-byte native buffer in Guid's own byte order, so the
            // equality check below passes only if the wrapper decodes with the same layout.
            guid.TryWriteBytes(new Span<byte>(uuid.bytes, 16));
            McSpot* spots = stackalloc McSpot[] { new McSpot { center = new McPoint { x = 1, y = 2 }, radius = 3 } };
            McColorCorrection* corrections = stackalloc McColorCorrection[] { new McColorCorrection { type = App.ModelCore.ColorCorrectionPieType.Skin } };
            fixed (byte* portrait = "Portrait\0"u8)
            fixed (byte* author = "Author\0"u8)
            fixed (byte* studio = "Studio\0"u8)
            {
                // The keyword strings point into the pinned author and studio buffers, so this
                // array is built inside the fixed block.
                McString* keywords = stackalloc McString[] { new McString { utf8 = author }, new McString { utf8 = studio } };
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)1, new McSpotList { count = 1, spots = spots });
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)2, uuid);
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)3, new McString { utf8 = portrait });
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)4, new McCropRectangle { x = 1, y = 2, width = 3, height = 4 });
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)5, new McColorCorrectionList { count = 1, items = corrections });
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)6, new McColorRGB { r = 0.25f, g = 0.5f, b = 0.75f });
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)7, ChromAberOrigin.ChromAberOrigin_FromLensDB);
                local_adjustments_setAdjLayerKey(layer, (AdjLayerKey)8, new McMetadataAdditiveProperty { count = 2, values = keywords });
                McVariantLayer wrapper = new McStyleList(native).GetItem(1);

                Assert.True(wrapper.TryGetSpotList(1, out ImmutableList<Spot> spotList));
                Assert.Equal(new Spot(new PointF(1, 2), 3), Assert.Single(spotList));
                Assert.True(wrapper.TryGetGuid(2, out Guid readGuid));
                Assert.Equal(guid, readGuid);
                Assert.True(wrapper.TryGetString(3, out string name));
                Assert.Equal("Portrait", name);
                Assert.True(wrapper.TryGetCropRectangle(4, out CropRectangle crop));
                Assert.Equal(new CropRectangle(1, 2, 3, 4), crop);
                Assert.True(wrapper.TryGetColorCorrectionList(5, out ColorCorrectionList correctionList));
                Assert.Equal(CorrectionType.Skin, Assert.Single(correctionList).Type);
                Assert.True(wrapper.TryGetColorRGB(6, out ColorRGB color));
                Assert.Equal(new ColorRGB(0.25f, 0.5f, 0.75f), color);
                // This reader returns a nullable enum instead of a bool with an out value, so
                // success and the mapped value are compared in one step.
                Assert.Equal(ChromaticAberrationOrigin.FromLensDB, wrapper.TryGetEnumChromAbrOrigin(7));
                Assert.True(wrapper.TryGetMetadataAdditiveProperty(8, out List<string> values));
                // Both strings must come back, in the same order as in the native array.
                Assert.Equal(new[] { "Author", "Studio" }, values);
            }
        }

        [Fact]
        public void TryGetMaskUUID_ReturnsTheGuidOfKey22()
        {
            Object* native = List(1);
            Guid mask = Guid.NewGuid();
            McUUID uuid;
            mask.TryWriteBytes(new Span<byte>(uuid.bytes, 16));
            local_adjustments_setLocalAdjLayerKey(LocalLayer(native, 0), (LocalAdjLayerKey)22, uuid);
            // The target starts as Guid.Empty and is passed by ref, so the test shows that the
            // method overwrites it with the stored GUID.
            Guid read = Guid.Empty;

            Assert.True(new McLocalAdjustmentsList(native).GetItem(0).TryGetMaskUUID(ref read));
            Assert.Equal(mask, read);
        }

        [Fact]
        public void UnsetKey_ReadsFalseWithTheDefaultValue()
        {
            Object* native = List(1);
            // Only key 1 is set on each layer, so key 2 is unset on both, while each layer still
            // holds some data.
            local_adjustments_setLocalAdjLayerKey(LocalLayer(native, 0), (LocalAdjLayerKey)1, 3.5f);
            local_adjustments_setAdjLayerKey(VariantLayer(native, 0), (AdjLayerKey)1, 3.5f);
            McLocalAdjustmentsLayer local = new McLocalAdjustmentsList(native).GetItem(0);
            McVariantLayer variant = new McStyleList(native).GetItem(0);

            // An unset key makes the reader return false and leave the out value at its default,
            // here 0f.
            Assert.False(local.TryGetFloat(2, out float localValue));
            Assert.Equal(0f, localValue);
            // For the enum reader an unset key gives null rather than a default member.
            Assert.Null(local.TryGetEnumChromAbrOrigin(2));
            Assert.False(variant.TryGetFloat(2, out float variantValue));
            Assert.Equal(0f, variantValue);
            Assert.Null(variant.TryGetEnumChromAbrOrigin(2));
        }

        [Fact]
        public void ColorCorrectionList_MapsMaxSmoothAndBasic()
        {
            Object* native = List(1);
            McColorCorrection* corrections = stackalloc McColorCorrection[]
            {
                new McColorCorrection { type = App.ModelCore.ColorCorrectionPieType.MaxSmooth },
                new McColorCorrection { type = App.ModelCore.ColorCorrectionPieType.Basic }
            };
            local_adjustments_setLocalAdjLayerKey(LocalLayer(native, 0), (LocalAdjLayerKey)1, new McColorCorrectionList { count = 2, items = corrections });

            Assert.True(new McLocalAdjustmentsList(native).GetItem(0).TryGetColorCorrectionList(1, out ColorCorrectionList list));
            // Reading by index checks both the mapping of each type and that the native order is
            // kept.
            Assert.Equal(new[] { CorrectionType.MaxSmooth, CorrectionType.Basic }, new[] { list[0].Type, list[1].Type });
        }

        /// <summary>
        /// Each case pairs a native origin value with the managed value it must map to.
        /// </summary>
        [Theory]
        [InlineData(ChromAberOrigin.ChromAberOrigin_None, ChromaticAberrationOrigin.None)]
        [InlineData(ChromAberOrigin.ChromAberOrigin_FromLensDB, ChromaticAberrationOrigin.FromLensDB)]
        [InlineData(ChromAberOrigin.ChromAberOrigin_Custom, ChromaticAberrationOrigin.Custom)]
        public void ChromAberOrigin_MapsToItsChromaticAberrationOrigin(ChromAberOrigin argNative, ChromaticAberrationOrigin argExpected)
        {
            Object* native = List(1);
            local_adjustments_setLocalAdjLayerKey(LocalLayer(native, 0), (LocalAdjLayerKey)1, argNative);
            // The same native value goes to both layer kinds at index 0, so both wrappers must
            // apply the same mapping.
            local_adjustments_setAdjLayerKey(VariantLayer(native, 0), (AdjLayerKey)1, argNative);

            Assert.Equal(argExpected, new McLocalAdjustmentsList(native).GetItem(0).TryGetEnumChromAbrOrigin(1));
            Assert.Equal(argExpected, new McStyleList(native).GetItem(0).TryGetEnumChromAbrOrigin(1));
        }
    }
}

/*
 * Tests how a variant layer stores and clears LCC and ICC profile objects, and that EngineMapper
 * converts processing engines in both directions. The profile test sets, reads and resets on one
 * layer and expects the same instances back before reset and nothing after it. The engine tests
 * round-trip every enum member and expect an ArgumentException for a native value that is not a
 * member.
 */
using System;
using GARTARO.C1.Common;
using GARTARO.ModelCore;
using Xunit;

namespace GARTARO.ModelCoreWrapper.Tests
{
    public unsafe class SideCarAndEngineTests
    {
        [Fact]
        public void LccAndIcc_AreReadAfterSetAndGoneAfterReset()
        {
            McVariantLayer layer = new McStyleList(NativeModel.List(1)).GetItem(0);
            var lcc = new McLCCProfile("Studio LCC");
            var icc = new McICCProfile("sRGB");

            layer.SetLCC(lcc);
            layer.SetICC(icc);
            Assert.True(layer.TryGetLCC(out McLCCProfile readLcc));
            // Assert.Same checks reference identity, so the layer must return the stored object
            // itself rather than an equal copy.
            Assert.Same(lcc, readLcc);
            Assert.True(layer.TryGetICC(out McICCProfile readIcc));
            Assert.Same(icc, readIcc);

            layer.ResetLCC();
            layer.ResetICC();
            // After a reset the reader returns false and sets the out value to null.
            Assert.False(layer.TryGetLCC(out readLcc));
            Assert.Null(readLcc);
            Assert.False(layer.TryGetICC(out readIcc));
            Assert.Null(readIcc);
        }

        [Fact]
        public void EveryEngine_MapsNativeToManagedToNativeToItself()
        {
            foreach (ProcessingEngine engine in Enum.GetValues<ProcessingEngine>())
            {
                // The mapper takes a pointer, so each value is first copied into a local whose
                // address can be taken.
                ProcessingEngine native = engine;
                CoProcessingEngine managed = EngineMapper.ProcessingEngineNativeToManaged(&native);
                Assert.Equal(engine, EngineMapper.ProcessingEngineManagedToNative(managed));
            }
        }

        [Fact]
        public void NativeEngineOutsideTheEnum_Throws()
        {
            // The test relies on 17 not being a member of ProcessingEngine, so native-to-managed
            // conversion has no match for it.
            ProcessingEngine* native = stackalloc ProcessingEngine[] { (ProcessingEngine)17 };

            Assert.Throws<ArgumentException>(() => EngineMapper.ProcessingEngineNativeToManaged(native));
        }
    }
}

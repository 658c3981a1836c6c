/*
 * xUnit tests for both list wrappers over lists built by NativeModel. They cover four behaviours:
 * GetItem caches one wrapper per index, and bad indexes throw without changing the list.
 * DeleteLayer shifts later wrappers down and detaches the deleted one so its reads fail. A reader
 * of the last layer keeps seeing its value while front layers are deleted on another thread.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using GARTARO.ModelCore;
using Xunit;
using Object = GARTARO.ModelCore.Object;
using static GARTARO.ModelCore.ModelCoreNative;
using static GARTARO.ModelCoreWrapper.Tests.NativeModel;

namespace GARTARO.ModelCoreWrapper.Tests
{
    public unsafe class ObjectModelTests
    {
        [Fact]
        public void LocalAdjustmentsList_GetsFindsAndDeletesLayers()
        {
            // Two native layers. After DeleteLayer(0), the wrapper fetched for index 1 must report
            // index 0 in a list of length 1.
            var list = new McLocalAdjustmentsList(List(2));
            McLocalAdjustmentsLayer second = list.GetItem(1);

            Assert.Equal(1, list.IndexOfItem(second));
            list.DeleteLayer(0);
            Assert.Equal(1, list.Length());
            Assert.Equal(0, list.IndexOfItem(second));
        }

        [Fact]
        public void StyleList_GetsFindsAndDeletesLayers()
        {
            var list = new McStyleList(List(2));
            McVariantLayer second = list.GetItem(1);

            Assert.Equal(1, list.IndexOfItem(second));
            list.DeleteLayer(0);
            Assert.Equal(1, list.Length());
            Assert.Equal(0, list.IndexOfItem(second));
        }

        [Fact]
        public void GetItem_ReturnsTheSameWrapperTwice()
        {
            var localList = new McLocalAdjustmentsList(List(1));
            var styleList = new McStyleList(List(1));

            // Assert.Same compares references, so the second GetItem must return the cached
            // wrapper rather than a new one.
            Assert.Same(localList.GetItem(0), localList.GetItem(0));
            Assert.Same(styleList.GetItem(0), styleList.GetItem(0));
        }

        [Fact]
        public void IndexOutOfRange_Throws()
        {
            var localList = new McLocalAdjustmentsList(List(1));
            var styleList = new McStyleList(List(1));

            Assert.Throws<ArgumentOutOfRangeException>(() => localList.GetItem(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => localList.GetItem(-1));
            Assert.Throws<ArgumentOutOfRangeException>(() => localList.DeleteLayer(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => styleList.GetItem(1));
            Assert.Throws<ArgumentOutOfRangeException>(() => styleList.DeleteLayer(-1));
            // The rejected DeleteLayer calls must not have removed anything.
            Assert.Equal(1, localList.Length());
            Assert.Equal(1, styleList.Length());
        }

        [Fact]
        public void LocalAdjustmentsList_DeleteLayer_ShiftsLaterWrappersAndDetachesTheDeletedOne()
        {
            Object* native = List(2);
            // Key 5 holds 10 on layer 0 and 11 on layer 1, so the value read back shows which
            // native child a wrapper resolves to.
            local_adjustments_setLocalAdjLayerKey(LocalLayer(native, 0), (LocalAdjLayerKey)5, 10);
            local_adjustments_setLocalAdjLayerKey(LocalLayer(native, 1), (LocalAdjLayerKey)5, 11);
            var list = new McLocalAdjustmentsList(native);
            McLocalAdjustmentsLayer first = list.GetItem(0);
            McLocalAdjustmentsLayer second = list.GetItem(1);

            list.DeleteLayer(0);

            // second now sits in slot 0 and still reads 11, so it follows its own native child,
            // not its original position.
            Assert.Same(second, list.GetItem(0));
            Assert.True(second.TryGetInt(5, out int value));
            Assert.Equal(11, value);
            // The list no longer finds first, and reading through it gives false.
            Assert.Equal(-1, list.IndexOfItem(first));
            Assert.False(first.TryGetInt(5, out _));
        }

        [Fact]
        public void StyleList_DeleteLayer_ShiftsLaterWrappersAndDetachesTheDeletedOne()
        {
            Object* native = List(2);
            local_adjustments_setAdjLayerKey(VariantLayer(native, 0), (AdjLayerKey)5, 10);
            local_adjustments_setAdjLayerKey(VariantLayer(native, 1), (AdjLayerKey)5, 11);
            var list = new McStyleList(native);
            McVariantLayer first = list.GetItem(0);
            McVariantLayer second = list.GetItem(1);

            list.DeleteLayer(0);

            Assert.Same(second, list.GetItem(0));
            Assert.True(second.TryGetInt(5, out int value));
            Assert.Equal(11, value);
            Assert.Equal(-1, list.IndexOfItem(first));
            Assert.False(first.TryGetInt(5, out _));
        }

        [Fact]
        public void DeleteLayer_WhileAnotherThreadReadsTheLastLayer_ReadsItRight()
        {
            // Repeating the scenario ten times gives the race more chances to show.
            for (int round = 0; round < 10; round++)
            {
                Object* localNative = List(1000);
                Object* styleNative = List(1000);
                // Only the last layer, index 999, has key 5, set to 7.
                local_adjustments_setLocalAdjLayerKey(LocalLayer(localNative, 999), (LocalAdjLayerKey)5, 7);
                local_adjustments_setAdjLayerKey(VariantLayer(styleNative, 999), (AdjLayerKey)5, 7);
                var localList = new McLocalAdjustmentsList(localNative);
                var styleList = new McStyleList(styleNative);
                McLocalAdjustmentsLayer localLast = localList.GetItem(999);
                McVariantLayer styleLast = styleList.GetItem(999);
                bool deleting = true;
                // The reader signals once it has started, and the main thread waits for it so that
                // deletions overlap reads.
                var reading = new ManualResetEventSlim();
                Task reader = Task.Run(() =>
                {
                    reading.Set();
                    // A volatile read, so the loop sees the write made after the deletions.
                    while (Volatile.Read(ref deleting))
                    {
                        Assert.True(localLast.TryGetInt(5, out int localValue) && localValue == 7);
                        Assert.True(styleLast.TryGetInt(5, out int styleValue) && styleValue == 7);
                    }
                });

                reading.Wait();
                // Each DeleteLayer(0) moves the last layer down one slot, so after 999 deletions
                // it is at index 0. If an index were taken before a delete and the child fetched
                // after it, the read could hit a layer without key 5 or run past the end.
                for (int i = 0; i < 999; i++)
                {
                    localList.DeleteLayer(0);
                    styleList.DeleteLayer(0);
                }

                Volatile.Write(ref deleting, false);
                // Wait rethrows any assertion failure from the reader, wrapped in an
                // AggregateException, so the test fails on it.
                reader.Wait();
            }
        }
    }
}

/*
 * Lazily builds and caches one McLocalAdjustmentsLayer wrapper per list index, checking bounds
 * against Length() while holding a lock on m_parents. A cached wrapper is reused on later calls.
 * Each new one registers this list as its parent through the overridden GetThisInstance.
 */
using System;
using System.Collections.Generic;
using GARTARO.ModelCore;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;
using static GARTARO.ModelCoreWrapper.MarshallingHelper;

namespace GARTARO.ModelCoreWrapper
{
    public partial class LocalAdjustmentsListBase
    {
        /// <summary>
        /// Slots stay null until their index is first requested, so this count may be less than
        /// Length().
        /// </summary>
        List<McLocalAdjustmentsLayer> m_itemWrappers = new List<McLocalAdjustmentsLayer>();

        public McLocalAdjustmentsLayer GetItem(int argIndex)
        {
            lock (m_parents)
            {
                var lengthOfList = Length();
                // With Length() of 3, indices 0 to 2 pass and 3 throws.
                if (argIndex >= lengthOfList || argIndex < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(argIndex));
                }

                var count = m_itemWrappers.Count;
                McLocalAdjustmentsLayer theLayer = null;
                if (argIndex < count)
                {
                    theLayer = m_itemWrappers[argIndex];
                }

                if (theLayer == null)
                {
                    theLayer = new McLocalAdjustmentsLayer();
                    theLayer.ClearParents();//This is how a hard reference is prevented
                    theLayer.AddParent(this.GetThisInstance());//the callback to local list is a virtual method
                    // Pads with nulls so the slot exists; with count 1 and index 3, slots 1 to 3
                    // are added and slot 3 is then filled.
                    while (m_itemWrappers.Count <= argIndex)
                    {
                        m_itemWrappers.Add(null);
                    }
                    m_itemWrappers[argIndex] = theLayer;
                }

                // Keeps this object reachable until the layer is returned.
                GC.KeepAlive(this);
                return theLayer;
            }
        }
    }

    public partial class McLocalAdjustmentsList : LocalAdjustmentsListBase
    {
        protected override McBaseWrapperObj GetThisInstance()
        {
            return this;
        }

        public void DeleteLayer(int argIndex)
        {
            DeleteItem(argIndex);
        }
    }
}

/*
 * Lazily builds and caches one managed wrapper per variant-layer index. McStyleList supplies
 * itself as the parent each new wrapper points back to.
 */
using System;
using System.Collections.Generic;
using GARTARO.ModelCore;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;
using static GARTARO.ModelCoreWrapper.MarshallingHelper;

namespace GARTARO.ModelCoreWrapper
{
    public partial class VariantLayerListBase
    {
        private List<McVariantLayer> m_itemWrappers = new List<McVariantLayer>();

        public McVariantLayer GetItem(int argIndex)
        {
            lock (m_parents)
            {
                int lengthOfList = Length();
                // Valid indices run from 0 to Length() - 1. Any other index throws before the
                // cache is touched.
                if (argIndex >= lengthOfList || argIndex < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(argIndex));
                }

                var count = m_itemWrappers.Count;
                McVariantLayer theLayer = null;
                if (argIndex < count)
                {
                    theLayer = m_itemWrappers[argIndex];
                }

                if (theLayer == null)
                {
                    theLayer = new McVariantLayer();
                    theLayer.ClearParents();//This is how a hard reference is prevented
                    theLayer.AddParent(this.GetThisInstance());//the callback to local list is a virtual method
                    // Pads with nulls so that argIndex becomes a valid slot. For example, with an
                    // empty cache and argIndex 2, three nulls are added and slot 2 then receives
                    // the new layer. Slots 0 and 1 stay null until requested, and later calls with
                    // 2 return the same wrapper.
                    while (m_itemWrappers.Count <= argIndex)
                    {
                        m_itemWrappers.Add(null);
                    }
                    m_itemWrappers[argIndex] = theLayer;
                }

                GC.KeepAlive(this);
                return theLayer;
            }
        }

    }

    public partial class McStyleList : VariantLayerListBase
    {
        protected override McBaseWrapperObj GetThisInstance()
        {
            return this;
        }

        public void DeleteLayer(int argIndex)
        {
            // Forwards to DeleteItem on the base list with the same index.
            DeleteItem(argIndex);
        }
    }
}

/*
 * Provides index lookup over the variant-layer wrappers cached by GetItem, under the same
 * m_parents lock that GetItem takes.
 */
using System;
using GARTARO.ModelCore;
using static GARTARO.ModelCoreWrapper.ModelCoreWrapperLogger;
using static GARTARO.ModelCoreWrapper.MarshallingHelper;

namespace GARTARO.ModelCoreWrapper
{
    public abstract partial class VariantLayerListBase : McBaseWrapperObj
    {
        protected abstract McBaseWrapperObj GetThisInstance();

        public int IndexOfItem(McVariantLayer argLayer)
        {
            lock (m_parents)
            {
                // Gives -1 for a layer that is not in the cache.
                int index = m_itemWrappers.IndexOf(argLayer);
                GC.KeepAlive(this);
                return index;
            }
        }
    }
}

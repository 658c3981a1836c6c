/*
 * Ties a style list wrapper to a native list and keeps m_itemWrappers indexed like the native
 * children. A variant layer finds its native object by asking this list, through
 * GetMcRepresentation, for the child at its own index. Deletion must therefore drop the native
 * child and its cached wrapper at the same index, under one lock.
 */
using System;
using static GARTARO.ModelCore.ModelCoreNative;

namespace GARTARO.ModelCoreWrapper
{
    public unsafe abstract partial class VariantLayerListBase
    {
        protected VariantLayerListBase(GARTARO.ModelCore.Object* argList) : base(argList)
        {
        }

        public int Length()
        {
            lock (m_parents)
            {
                int length = object_childCount(GetMcObject());
                GC.KeepAlive(this);
                return length;
            }
        }

        internal override GARTARO.ModelCore.Object* GetMcRepresentation(GARTARO.ModelCore.Object* argObject, McBaseWrapperObj argChild)
        {
            lock (m_parents)//held until the child is fetched: a delete in between would shift the index
            {
                int index = IndexOfItem((McVariantLayer)argChild);
                return index < 0 ? null : object_getChild(argObject, index);
            }
        }

        internal override void SetMcRepresentation(McBaseWrapperObj argChild, GARTARO.ModelCore.Object* argNewVal)
        {
            object_replaceChild(GetMcObject(), IndexOfItem((McVariantLayer)argChild), argNewVal);
        }

        protected void DeleteItem(int argIndex)
        {
            McVariantLayer removed = null;
            lock (m_parents)
            {
                // Length re-enters the lock this thread already holds, which Monitor allows. Valid
                // indexes run from 0 to Length() - 1.
                if (argIndex >= Length() || argIndex < 0)
                {
                    throw new ArgumentOutOfRangeException(nameof(argIndex));
                }

                object_removeChild(GetMcObject(), argIndex);
                // Not every native child need have a cached wrapper. With layers A and B, deleting
                // index 0 shifts B's wrapper to slot 0, where it resolves to native child 0.
                if (argIndex < m_itemWrappers.Count)
                {
                    removed = m_itemWrappers[argIndex];
                    m_itemWrappers.RemoveAt(argIndex);
                }

                GC.KeepAlive(this);
            }

            removed?.ClearParents();//detached outside the list's lock: the layer's reads take its own lock first, then the list's
        }
    }

    public unsafe partial class McStyleList
    {
        public McStyleList(GARTARO.ModelCore.Object* argList) : base(argList)
        {
        }
    }
}

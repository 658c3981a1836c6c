using System.Collections.Generic;

namespace GARTARO.ModelCoreWrapper
{
    /// <summary>
    /// Base of the wrapper objects. A wrapper with a parent reaches its native object through that parent,
    /// one without a parent uses the native object it was built over (or has none)
    /// </summary>
    public unsafe abstract class McBaseWrapperObj
    {
        protected readonly List<McBaseWrapperObj> m_parents = new List<McBaseWrapperObj>();
        private readonly GARTARO.ModelCore.Object* m_mcObject;

        protected McBaseWrapperObj()
        {
        }

        protected McBaseWrapperObj(GARTARO.ModelCore.Object* argMcObject)
        {
            m_mcObject = argMcObject;
        }

        /// <summary>
        /// The native object of the child wrapper argChild, where argObject is the native object of this wrapper
        /// </summary>
        internal abstract GARTARO.ModelCore.Object* GetMcRepresentation(GARTARO.ModelCore.Object* argObject, McBaseWrapperObj argChild);

        internal abstract void SetMcRepresentation(McBaseWrapperObj argChild, GARTARO.ModelCore.Object* argNewVal);

        internal void ClearParents()
        {
            lock (m_parents)
            {
                m_parents.Clear();
            }
        }

        internal void AddParent(McBaseWrapperObj argParent)
        {
            lock (m_parents)
            {
                m_parents.Add(argParent);
            }
        }

        internal GARTARO.ModelCore.Object* GetMcObject()
        {
            lock (m_parents)
            {
                if (m_parents.Count == 0)
                {
                    return m_mcObject;
                }

                McBaseWrapperObj parent = m_parents[0];
                return parent.GetMcRepresentation(parent.GetMcObject(), this);
            }
        }
    }
}

using GARTARO.ModelCore;
using static GARTARO.ModelCore.ModelCoreNative;

namespace GARTARO.ModelCoreWrapper.Tests
{
    /// <summary>
    /// The host's part: builds native lists through the ModelCore stand-in
    /// </summary>
    internal static unsafe class NativeModel
    {
        /// <summary>
        /// Makes a list with argLayerCount empty child objects; 0 gives an empty list.
        /// </summary>
        public static Object* List(int argLayerCount)
        {
            Object* list = object_create();
            for (int i = 0; i < argLayerCount; i++)
            {
                object_addChild(list, object_create());
            }
            return list;
        }

        /// <summary>
        /// The same child pointer serves as either layer handle. argIndex must be below the child
        /// count.
        /// </summary>
        public static ModelHandleJh* LocalLayer(Object* argList, int argIndex)
        {
            return (ModelHandleJh*)object_getChild(argList, argIndex);
        }

        public static ShapeKey* VariantLayer(Object* argList, int argIndex)
        {
            return (ShapeKey*)object_getChild(argList, argIndex);
        }
    }
}

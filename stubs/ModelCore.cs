// Stand-in for the native ModelCore library (namespace GARTARO.ModelCore), the C++ library that the wrapper binds
// and that can't be had here. A plain working store: an Object is a native block that this stand-in allocates;
// behind it stand an ordered list of child objects (a list's layers) and, for each key kind, a table from key to
// a native copy of the value set for it (a layer's properties). ModelHandleJh (a local-adjustment layer) and
// ShapeKey (a variant layer) are views of an Object.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GARTARO.ModelCore
{
    public struct Object { }
    public struct ModelHandleJh { }
    public struct ShapeKey { }
    public struct AdjustmentLayerSource { }
    public struct VariantSideCarTrackers { }

    public enum LocalAdjLayerKey { }
    public enum AdjLayerKey { }

    public enum ChromAberOrigin
    {
        ChromAberOrigin_None,
        ChromAberOrigin_FromLensDB,
        ChromAberOrigin_Custom
    }

    public enum ProcessingEngine
    {
        ProcessingEngine_Engine_BriviVel6,
        ProcessingEngine_Engine_BriviVel7,
        ProcessingEngine_Engine_BriviVel8,
        ProcessingEngine_Engine_BriviVel9,
        ProcessingEngine_Engine_BriviVel10,
        ProcessingEngine_Engine_BriviVel11,
        ProcessingEngine_Engine_BriviVel12,
        ProcessingEngine_Engine_BriviVel20,
        ProcessingEngine_Engine_DebugVersion_DC1,
        ProcessingEngine_Engine_DebugVersion_DC4,
        ProcessingEngine_Engine_Debug_Edge_Adaptive_Hybrid,
        ProcessingEngine_Engine_Debug_Edge_Adaptive,
        ProcessingEngine_Engine_Debug_Hardware3,
        ProcessingEngine_Engine_Debug_AHD,
        ProcessingEngine_Engine_Debug_RawCFA,
        ProcessingEngine_Engine_Debug_Bilinear,
        ProcessingEngine_Engine_Debug_Quick
    }

    // The native values; a list holds a count and a pointer to its items, a string points to NUL-terminated UTF-8.
    public struct McPoint { public float x; public float y; }
    public struct McSize { public float width; public float height; }
    public unsafe struct McPointList { public int count; public McPoint* points; }
    public struct McCorrespondingPoint { public McPoint source; public McPoint target; }
    public unsafe struct McCorrespondingPointList { public int count; public McCorrespondingPoint* points; }
    public struct McSpot { public McPoint center; public float radius; }
    public unsafe struct McSpotList { public int count; public McSpot* spots; }
    public unsafe struct McUUID { public fixed byte bytes[16]; }
    public unsafe struct McString { public byte* utf8; }
    public struct McCropRectangle { public float x; public float y; public float width; public float height; }
    public struct McColorRGB { public float r; public float g; public float b; }
    public struct McColorCorrection { public App.ModelCore.ColorCorrectionPieType type; }
    public unsafe struct McColorCorrectionList { public int count; public McColorCorrection* items; }
    public unsafe struct McMetadataAdditiveProperty { public int count; public McString* values; }

    public static unsafe class ModelCoreNative
    {
        private sealed class Store
        {
            public readonly List<IntPtr> Children = new List<IntPtr>();
            public readonly Dictionary<int, IntPtr> LocalAdjLayerValues = new Dictionary<int, IntPtr>();
            public readonly Dictionary<int, IntPtr> AdjLayerValues = new Dictionary<int, IntPtr>();
        }

        private static readonly Dictionary<IntPtr, Store> s_objects = new Dictionary<IntPtr, Store>();

        public static Object* object_create()
        {
            Object* created = (Object*)NativeMemory.Alloc(1);
            lock (s_objects)
            {
                s_objects.Add((IntPtr)created, new Store());
            }
            return created;
        }

        public static int object_childCount(Object* argObject) => StoreOf(argObject).Children.Count;

        public static Object* object_getChild(Object* argObject, int argIndex) => (Object*)StoreOf(argObject).Children[argIndex];

        public static void object_addChild(Object* argObject, Object* argChild) => StoreOf(argObject).Children.Add((IntPtr)argChild);

        public static void object_replaceChild(Object* argObject, int argIndex, Object* argChild) => StoreOf(argObject).Children[argIndex] = (IntPtr)argChild;

        public static void object_removeChild(Object* argObject, int argIndex) => StoreOf(argObject).Children.RemoveAt(argIndex);

        public static bool local_adjustments_isSetLocalAdjLayerKey(ModelHandleJh* argLayer, LocalAdjLayerKey argKey)
            => StoreOf((Object*)argLayer).LocalAdjLayerValues.ContainsKey((int)argKey);

        public static void* local_adjustments_getLocalAdjLayerKey(ModelHandleJh* argLayer, LocalAdjLayerKey argKey)
            => Get(StoreOf((Object*)argLayer).LocalAdjLayerValues, (int)argKey);

        public static void local_adjustments_setLocalAdjLayerKey<T>(ModelHandleJh* argLayer, LocalAdjLayerKey argKey, T argValue) where T : unmanaged
            => Set(StoreOf((Object*)argLayer).LocalAdjLayerValues, (int)argKey, argValue);

        public static bool local_adjustments_isSetAdjLayerKey(ShapeKey* argLayer, AdjLayerKey argKey)
            => StoreOf((Object*)argLayer).AdjLayerValues.ContainsKey((int)argKey);

        public static void* local_adjustments_getAdjLayerKey(ShapeKey* argLayer, AdjLayerKey argKey)
            => Get(StoreOf((Object*)argLayer).AdjLayerValues, (int)argKey);

        public static void local_adjustments_setAdjLayerKey<T>(ShapeKey* argLayer, AdjLayerKey argKey, T argValue) where T : unmanaged
            => Set(StoreOf((Object*)argLayer).AdjLayerValues, (int)argKey, argValue);

        private static Store StoreOf(Object* argObject)
        {
            lock (s_objects)
            {
                return s_objects[(IntPtr)argObject];
            }
        }

        private static void* Get(Dictionary<int, IntPtr> argValues, int argKey)
        {
            return argValues.TryGetValue(argKey, out IntPtr value) ? (void*)value : null;
        }

        private static void Set<T>(Dictionary<int, IntPtr> argValues, int argKey, T argValue) where T : unmanaged
        {
            T* copy = (T*)NativeMemory.Alloc((nuint)sizeof(T));
            *copy = argValue;
            if (argValues.TryGetValue(argKey, out IntPtr previous))
            {
                NativeMemory.Free((void*)previous);
            }
            argValues[argKey] = (IntPtr)copy;
        }
    }
}

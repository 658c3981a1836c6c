// The host's part: builds native lists through the ModelCore stand-in, hands them to the wrapper and prints what it reads.
using System;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using GARTARO.C1.Common;
using GARTARO.ModelCore;
using GARTARO.ModelCoreWrapper;
using static GARTARO.ModelCore.ModelCoreNative;
using Object = GARTARO.ModelCore.Object;

// The whole sample runs in this one unsafe block, so the stackalloc buffers stay valid while the
// later reads run.
unsafe
{
    // Two parent lists, each given two children below. The reads use child 1, so child 0 is the
    // one the deletions later remove.
    Object* localList = object_create();
    Object* styleList = object_create();
    for (int i = 0; i < 2; i++)
    {
        object_addChild(localList, object_create());
        object_addChild(styleList, object_create());
    }

    // Child 1 of the local list is cast to the handle type the setter takes. Keys 1, 2, 3 and 22
    // then receive a float, a point, a string and a UUID.
    ModelHandleJh* localLayer = (ModelHandleJh*)object_getChild(localList, 1);
    McUUID mask;
    // McUUID holds 16 raw bytes, filled here from a new random Guid.
    Guid.NewGuid().TryWriteBytes(new Span<byte>(mask.bytes, 16));
    local_adjustments_setLocalAdjLayerKey(localLayer, (LocalAdjLayerKey)1, 0.75f);
    local_adjustments_setLocalAdjLayerKey(localLayer, (LocalAdjLayerKey)2, new McPoint { x = 120, y = 80 });
    local_adjustments_setLocalAdjLayerKey(localLayer, (LocalAdjLayerKey)3, new McString { utf8 = (byte*)Marshal.StringToCoTaskMemUTF8("Sky") });
    local_adjustments_setLocalAdjLayerKey(localLayer, (LocalAdjLayerKey)22, mask);

    ShapeKey* styleLayer = (ShapeKey*)object_getChild(styleList, 1);
    McSpot* spots = stackalloc McSpot[] { new McSpot { center = new McPoint { x = 10, y = 20 }, radius = 5 } };
    McColorCorrection* corrections = stackalloc McColorCorrection[]
    {
        new McColorCorrection { type = App.ModelCore.ColorCorrectionPieType.MaxSmooth },
        new McColorCorrection { type = App.ModelCore.ColorCorrectionPieType.Basic }
    };
    // The counts 1 and 2 must match the stack buffers' lengths, because the managed converters
    // read exactly count entries from these pointers.
    local_adjustments_setAdjLayerKey(styleLayer, (AdjLayerKey)1, new McSpotList { count = 1, spots = spots });
    local_adjustments_setAdjLayerKey(styleLayer, (AdjLayerKey)2, new McColorCorrectionList { count = 2, items = corrections });
    local_adjustments_setAdjLayerKey(styleLayer, (AdjLayerKey)3, ChromAberOrigin.ChromAberOrigin_FromLensDB);

    // The wrappers are built over the parent lists; GetItem(1) picks the child whose keys were set
    // above.
    var locals = new McLocalAdjustmentsList(localList);
    var styles = new McStyleList(styleList);
    McLocalAdjustmentsLayer local = locals.GetItem(1);
    McVariantLayer style = styles.GetItem(1);

    // The boolean results are dropped here; only the out values get printed.
    local.TryGetFloat(1, out float amount);
    local.TryGetPoint(2, out PointF point);
    local.TryGetString(3, out string name);
    Console.WriteLine($"local layer: float {amount}, point {point}, string {name}");
    style.TryGetSpotList(1, out var spotList);
    style.TryGetColorCorrectionList(2, out ColorCorrectionList correctionList);
    Console.WriteLine($"variant layer: spots {string.Join(", ", spotList.Select(s => $"{s.Center} r={s.Radius}"))}; "
        + $"colour corrections {string.Join(", ", correctionList.Select(c => c.Type))}; chromatic-aberration origin {style.TryGetEnumChromAbrOrigin(3)}");
    // Key 4 was never written, so this prints what TryGetFloat reports for a missing key.
    Console.WriteLine($"key 4 never set: {local.TryGetFloat(4, out _)}");
    Guid maskUUID = Guid.Empty;
    local.TryGetMaskUUID(ref maskUUID);
    Console.WriteLine($"mask UUID: {maskUUID}");

    // The wrapped layer sits at position 1. The two prints show the index and length the wrapper
    // reports before and after position 0 is deleted.
    Console.Write($"local list: IndexOfItem {locals.IndexOfItem(local)}");
    locals.DeleteLayer(0);
    Console.WriteLine($"; after DeleteLayer(0) Length {locals.Length()}, IndexOfItem {locals.IndexOfItem(local)}");
    Console.Write($"style list: IndexOfItem {styles.IndexOfItem(style)}");
    styles.DeleteLayer(0);
    Console.WriteLine($"; after DeleteLayer(0) Length {styles.Length()}, IndexOfItem {styles.IndexOfItem(style)}");

    // Attaches a profile, reads it back, then resets it and reads again, printing whether a
    // profile was found each time.
    style.SetLCC(new McLCCProfile("Studio LCC"));
    Console.Write($"LCC attached: {style.TryGetLCC(out McLCCProfile lcc)} {lcc.Name}");
    style.ResetLCC();
    Console.WriteLine($"; after ResetLCC: {style.TryGetLCC(out lcc)}");

    // Maps a native engine to the managed enum and back, so the printed chain shows whether the
    // round trip returns the starting value.
    ProcessingEngine engine = ProcessingEngine.ProcessingEngine_Engine_BriviVel12;
    CoProcessingEngine managed = EngineMapper.ProcessingEngineNativeToManaged(&engine);
    Console.WriteLine($"engine: {engine} -> {managed} -> {EngineMapper.ProcessingEngineManagedToNative(managed)}");

    // The printed Count sits next to the three points of the blue curve.
    var aberration = new ChromaticAberration { Apply = true, BlueCurve = new[] { new PointF(0, 0), new PointF(0.5f, 0.4f), new PointF(1, 1) } };
    Console.WriteLine($"chromatic aberration: blue curve {string.Join(" ", aberration.BlueCurve)}, Count {aberration.Count}");
}

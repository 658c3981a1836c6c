// Stand-in for the native half of the C++/CLI module: the functions that the decompiled Module1 helpers call
// and that the module's native code defines. @new and pgh allocate through the C++ runtime's operator new,
// pbz and tzt throw the length error, _atexit_m runs its function at process exit and aaav is the FNV-1a byte
// hash. Every other one is an STL-container or ModelCore internal whose layout this code never shows: a plain
// stand-in that touches no memory it can't see and returns its pointer argument, false or 0.
using System;
using System.Runtime.InteropServices;
using App.ModelCore;
using App.ModelCore.Annotations;
using App.ModelCore.Metadata;
using CaptureOne.Universal;

internal unsafe partial class Module1
{
    [DllImport("libstdc++.so.6", EntryPoint = "_Znwm")]
    internal static extern void* @new(ulong A_0);

    [DllImport("libstdc++.so.6", EntryPoint = "_Znwm")]
    internal static extern void* pgh(ulong A_0);

    /// <summary>
    /// The C++ library throws the native std::bad_array_new_length with this message; this stub
    /// throws a managed InvalidOperationException instead.
    /// </summary>
    internal static void pbz() => throw new InvalidOperationException("bad array new length");

    /// <summary>
    /// In the C++ library std::vector throws std::length_error with this message; this stub throws
    /// InvalidOperationException instead.
    /// </summary>
    internal static void tzt() => throw new InvalidOperationException("vector too long");

    internal static int _atexit_m(delegate*<void> argFunction)
    {
        IntPtr function = (IntPtr)argFunction;
        AppDomain.CurrentDomain.ProcessExit += (argSender, argArgs) => ((delegate*<void>)function)();
        return 0;
    }

    // FNV-1a over the bytes, as HashBoolFnv spells it out for one byte; the third argument (0 at every call) is not read.
    internal static ulong aaav(void* _First, ulong _Count, ulong A_2)
    {
        ulong hash = 14695981039346656037UL;
        for (ulong i = 0; i < _Count; i++)
        {
            hash = (hash ^ ((byte*)_First)[i]) * 1099511628211UL;
        }
        return hash;
    }

    // The exit functions: the module has nothing here to destroy.
    internal static void umu() { }
    internal static void unc() { }
    internal static void ung() { }
    internal static void urz() { }
    internal static void usb() { }
    internal static void usf() { }
    internal static void usx() { }
    internal static void usz() { }
    internal static void utd() { }
    internal static void uts() { }
    internal static void utu() { }
    internal static void uty() { }
    internal static void uuf() { }
    internal static void uuh() { }
    internal static void uum() { }
    internal static void txr() { }
    internal static void tya() { }
    internal static void tyf() { }
    internal static void tym() { }
    internal static void vmz() { }
    internal static void vnb() { }
    internal static void vnf() { }
    internal static void vqe() { }
    internal static void vqg() { }
    internal static void vqm() { }

    // STL-container and ModelCore internals.
    internal static void CopyObject(App.ModelCore.Object* _Ptr, App.ModelCore.Object* _Args_0) { }
    internal static bool aaar(void* _Left, void* _Right) => false;
    internal static void* aaay(ulong _Size) => null;
    internal static void aabv(SimpleXMPReader* A_0) { }
    internal static void adkw(SideCarID* _Ptr, SideCarID* A_1) { }
    internal static void adkx(MetadataAdditiveProperty* _Ptr, MetadataAdditiveProperty* A_1) { }
    internal static void adlp(std.Record105* A_0, std.Record105* A_1) { }
    internal static void adov(std.Record74* A_0, std.Record74* A_1) { }
    internal static void adqb(Note* _Obj, Note* A_1) { }
    internal static void pff(std.DfNode* A_0) { }
    internal static void pff(std.DfNode* _Ptr, std.DfNode* A_1) { }
    internal static bool pif(MetadataAdditiveProperty* _Left, MetadataAdditiveProperty* _Right) => false;
    internal static void pny(std.Record105* A_0, std.Record105* A_1) { }
    internal static void ppd(std.lh* A_0) { }
    internal static void prm(pf* A_0) { }
    internal static ulong prw(std.DfNode* A_0) => 0;
    internal static void pry(std.Record105* A_0) { }
    internal static void qld(std.Blob16B09* A_0, std.Blob16B09* A_1) { }
    internal static bool qnc(std.Record105* A_0, std.Record105* A_1) => false;
    internal static void rru(App.ModelCore.Object.jd* A_0, App.ModelCore.Object.jd* A_1) { }
    internal static void* sde(std.AatPointer* A_0) => A_0;
    internal static void sdz(App.ModelCore.Object.jc* A_0, App.ModelCore.Object.jc* A_1) { }
    internal static void siq(std.Record107* A_0) { }
    internal static std.Blob56B110* sya(std.sm* A_0, ulong _Keyval, std.Record14* _Val) => null;
    internal static void tzu(std.DfContainer* A_0) { }
    internal static void tzu(ulong A_0) { }
    internal static void tzy(std.ans* A_0) { }
    internal static void ubh(std.DfContainer* A_0, std.DfNode* _Val) { }
    internal static void ubm(std.AnrList* A_0, std.AntAllocator* A_1) { }
    internal static std.AntAllocator* ubt(std.AntAllocator* A_0) => A_0;
    internal static bool ubz(std.DfNode* _Left, std.DfNode* _Right) => false;
    internal static void udf(std.Record105* A_0, ulong _Newsize, App.ModelCore.Object* _Val) { }
    internal static void uea(std.aoa* A_0) { }
    internal static void ueh(App.ModelCore.Object.anh* A_0, App.ModelCore.Object.anh* A_1) { }
    internal static void uen(App.ModelCore.Object.ani* A_0, App.ModelCore.Object.ani* A_1) { }
    internal static void uev(App.ModelCore.Object.anj* A_0, App.ModelCore.Object.anj* A_1) { }
    internal static void uev(App.ModelCore.Object.anj* A_0, Spot t) { }
    internal static void ufd(App.ModelCore.Object.ank* A_0, App.ModelCore.Object.ank* A_1) { }
    internal static void ufd(App.ModelCore.Object.ank* A_0, CorrespondingPoint t) { }
    internal static void uos(std.Record103* A_0, Note* _Val) { }
    internal static void uoz(std.Record102* A_0, Line* _Val) { }
    internal static void upf(std.Record106* A_0, Point* _Val) { }
    internal static void usp(ProcessingUnit* A_0) { }
    internal static void vgk(std.Blob16B12* A_0, std.Blob16B12* A_1) { }
    internal static ulong vkg(LumaParametersNative* A_0) => 0;
    internal static std.Blob72B105* vme(std.afj* A_0, long _Where, std.Record09* _Val) => null;
    internal static void vnz(App.ModelCore.Object.ObjectSlotView* A_0, App.ModelCore.Object.ObjectSlotView* A_1) { }
    internal static ulong vor(MaskDescriptorNative* A_0) => 0;
    internal static bool vqy(AdjLayerKey A_0, AdjustmentLayerSource* v, std.DfContainer* A_2, bool argIncludeDefaults) => false;
    internal static void vsc(std.Record111* A_0) { }
    internal static void vsj(std.Record104* A_0) { }
    internal static std.Record15* vtl(std.Record111* A_0, int* A_1, std.DfNode* A_2) => null;
    internal static void vtn(std.DfContainer* A_0, std.DfNode* _Val) { }
    internal static void vtu(std.Record104* A_0, MetadataAdditiveProperty* _Val) { }
    internal static long vtw(std.Blob16B22* A_0, AdjLayerKey* _Keyval) => 0;
    internal static void vuh(std.Record105* A_0, ulong _Newcapacity) { }
    internal static void vui(std.DfContainer* A_0, ulong _Newcapacity) { }
    internal static void vwa(std.Record105* A_0) { }
    internal static void zya(long A_0) { }
    internal static void zzx(App.ModelCore.Object.ObjectBase* A_0) { }
}

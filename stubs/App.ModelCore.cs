// Stand-in for the native ModelCore types (namespace App.ModelCore) that the decompiled Module1 helpers name.
// Their layouts live in the native ModelCore, which can't be had here: opaque, empty structs; the key types
// are enums, since the helpers cast ints to them.
namespace App.ModelCore
{
    public enum AdjLayerKey { }
    public enum LocalAdjLayerKey { }
    public enum VariantKey { }
    public enum ImageKey { }
    public enum ColorCorrectionPieType { Basic, Adv, Skin, MaxSmooth }
    public enum ScalingUnit { Pixel, Inch, Millimeter, Centimeter }

    public struct AdjustmentLayerSource { }
    public struct Buffer { }
    public struct BufferCollection { }
    public struct ColorCorrection { }
    public struct CorrespondingPoint { }
    public struct HoRecord { }
    public struct HpRecord { }
    public struct LumaParametersNative { }
    public struct MaskDescriptorKey { }
    public struct MaskDescriptorListNative { }
    public struct MaskDescriptorNative { }
    public struct MetadataAdditiveProperty { }
    public struct MetadataKeywordLibraryEntry { }
    public struct ModelHandleHl { }
    public struct ModelHandleHm { }
    public struct ModelHandleJi { }
    public struct ModelHandleOh { }
    public struct Point { }
    public struct ProcessHistory { }
    public struct SideCarID { }
    public struct Spot { }
    public struct Uuid { }
    public struct ValueHolder { }

    public struct Object
    {
        public struct LongStringObject { }
        public struct ManagedObjectHandle { }
        public struct ObjectBase { }
        public struct ObjectHandleView { }
        public struct ObjectSlotView { }
        public struct anh { }
        public struct ani { }
        public struct anj { }
        public struct ank { }
        public struct hv { }
        public struct hw { }
        public struct ia { }
        public struct ib { }
        public struct ic { }
        public struct ie { }
        public struct ig { }
        public struct ih { }
        public struct ii { }
        public struct ij { }
        public struct ik { }
        public struct il { }
        public struct im { }
        public struct io { }
        public struct jc { }
        public struct jd { }
    }
}

namespace App.ModelCore.Annotations
{
    public struct Note { }
    public struct Line { }
}

namespace App.ModelCore.Metadata
{
    public struct SimpleXMPReader { }
    public struct XMPConversionInfo { }
}

namespace CaptureOne.Universal
{
    public struct StringIconPair { }
    public struct pf { }
    public struct ProcessingUnit { }
}

namespace msclr.interop.details
{
    public struct ano { }
}

public struct n { public struct __clr_placement_new_t { } }
public struct z { public struct __clr_placement_new_t { } }
public struct ah { public struct __clr_placement_new_t { } }
public struct av { public struct __clr_placement_new_t { } }
public struct aw { public struct __clr_placement_new_t { } }
public struct ax { public struct __clr_placement_new_t { } }
public struct az { public struct __clr_placement_new_t { } }
public struct bf { public struct __clr_placement_new_t { } }
public struct bh { public struct __clr_placement_new_t { } }

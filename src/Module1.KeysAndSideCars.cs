/*
 * Converts two enum families (correction types and scaling units) between App.ModelCore and
 * App.ModelCoreWrapper in both directions. It also holds many small unsafe helpers built around
 * one layout rule: each holder, handle or iterator used here keeps a single 64-bit address in its
 * first eight bytes. Store helpers write that address and Load helpers read it back, and equality
 * helpers compare it. The allocation helpers check the element count against a fixed bound before
 * multiplying by the element size, then choose @new or pgh by a 4096-byte threshold. The matching
 * max-size getters return those same bounds.
 */
#define DEBUG

internal partial class Module1 {
    /// <summary>
    /// Maps a ModelCore pie type to the wrapper's correction type. Basic, Adv and Skin are handled
    /// in the switch, and MaxSmooth is handled after it. Any other value falls back to Adv, so
    /// values outside these four never reach the caller unchanged.
    /// </summary>
    internal static unsafe App.ModelCoreWrapper.CorrectionType ToCorrectionType(App.ModelCore.ColorCorrectionPieType argType) {
        switch (argType) {
        case App.ModelCore.ColorCorrectionPieType.Basic:
            return App.ModelCoreWrapper.CorrectionType.Basic;
        case App.ModelCore.ColorCorrectionPieType.Adv:
            return App.ModelCoreWrapper.CorrectionType.Adv;
        case App.ModelCore.ColorCorrectionPieType.Skin:
            return App.ModelCoreWrapper.CorrectionType.Skin;
        }
        // MaxSmooth is checked here rather than in the switch. The effect is the same as another
        // case, and every unmatched value still ends at Adv.
        App.ModelCoreWrapper.CorrectionType result;
        if (argType == App.ModelCore.ColorCorrectionPieType.MaxSmooth) {
            result = App.ModelCoreWrapper.CorrectionType.MaxSmooth;
        } else {
            result = App.ModelCoreWrapper.CorrectionType.Adv;
        }
        return result;
    }
    /// <summary>
    /// Reverse of ToCorrectionType with the same fallback. A round trip through both methods keeps
    /// Basic, Adv, Skin and MaxSmooth, and turns any other value into Adv.
    /// </summary>
    internal static App.ModelCore.ColorCorrectionPieType ToColorCorrectionPieType(App.ModelCoreWrapper.CorrectionType argType) {
        switch (argType) {
        case App.ModelCoreWrapper.CorrectionType.Basic:
            return App.ModelCore.ColorCorrectionPieType.Basic;
        case App.ModelCoreWrapper.CorrectionType.Adv:
            return App.ModelCore.ColorCorrectionPieType.Adv;
        case App.ModelCoreWrapper.CorrectionType.Skin:
            return App.ModelCore.ColorCorrectionPieType.Skin;
        }
        App.ModelCore.ColorCorrectionPieType result;
        if (argType == App.ModelCoreWrapper.CorrectionType.MaxSmooth) {
            result = App.ModelCore.ColorCorrectionPieType.MaxSmooth;
        } else {
            // Unknown wrapper values become Adv, the same default used in the other direction.
            result = App.ModelCore.ColorCorrectionPieType.Adv;
        }
        return result;
    }
    /// <summary>
    /// Maps each of the four ModelCore scaling units to the wrapper unit of the same name. Unlike
    /// the correction mapping, an unknown value is treated as an error rather than given a default.
    /// </summary>
    internal static App.ModelCoreWrapper.ScalingUnit ToScalingUnitWrapper(App.ModelCore.ScalingUnit argUnit) {
        switch (argUnit) {
        case App.ModelCore.ScalingUnit.Pixel:
            return App.ModelCoreWrapper.ScalingUnit.Pixel;
        case App.ModelCore.ScalingUnit.Inch:
            return App.ModelCoreWrapper.ScalingUnit.Inch;
        case App.ModelCore.ScalingUnit.Millimeter:
            return App.ModelCoreWrapper.ScalingUnit.Millimeter;
        case App.ModelCore.ScalingUnit.Centimeter:
            return App.ModelCoreWrapper.ScalingUnit.Centimeter;
        }
        // The #define DEBUG at the top of the file keeps this Debug.Fail call compiled in any
        // build configuration. If Fail returns, the method continues and reports Pixel.
        System.Diagnostics.Debug.Fail("Unknown scaling unit");
        return App.ModelCoreWrapper.ScalingUnit.Pixel;
    }
    /// <summary>
    /// Inverse of ToScalingUnitWrapper. An unknown value also triggers Debug.Fail and then yields
    /// Pixel.
    /// </summary>
    internal static App.ModelCore.ScalingUnit ToScalingUnit(App.ModelCoreWrapper.ScalingUnit argUnit) {
        switch (argUnit) {
        case App.ModelCoreWrapper.ScalingUnit.Pixel:
            return App.ModelCore.ScalingUnit.Pixel;
        case App.ModelCoreWrapper.ScalingUnit.Inch:
            return App.ModelCore.ScalingUnit.Inch;
        case App.ModelCoreWrapper.ScalingUnit.Millimeter:
            return App.ModelCore.ScalingUnit.Millimeter;
        case App.ModelCoreWrapper.ScalingUnit.Centimeter:
            return App.ModelCore.ScalingUnit.Centimeter;
        }
        System.Diagnostics.Debug.Fail("Unknown scaling unit");
        return App.ModelCore.ScalingUnit.Pixel;
    }
    /// <summary>
    /// Reinterprets the same address as another pointer type. No data is read or copied, so both
    /// views must describe memory that starts at self.
    /// </summary>
    internal static unsafe std.AatPointer* CastToAatPointer(std.Blob16B21* self) {
        return (std.AatPointer*)self;
    }
    /// <summary>
    /// The allocator argument is not read. The bound returned equals the count limit that
    /// AllocateAnq checks before multiplying by 72.
    /// </summary>
    internal static unsafe ulong GetMaxElementCount(std.AatPointer* allocator) {
        return 256204778801521550UL;
    }
    internal static unsafe std.AatPointer* CastAbbToAat(std.AbbPointer* self) {
        return (std.AatPointer*)self;
    }
    internal static unsafe std.LiIterator* PassThroughLi(std.LiIterator* _It) {
        return _It;
    }
    internal static unsafe std.LiIterator* AdvanceLi(std.LiIterator* _It, std._Distance_unknown _Off) {
        return _It;
    }
    internal static unsafe void ClearRangeLy(std.LyRange* _First, std.LyRange* _Last) {
    }
    internal static unsafe std.LnArg* PassThroughLn(std.LnArg* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record36* PassThroughWx(std.Record36* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record05* PassThroughRj(std.Record05* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record13* PassThroughRq(std.Record13* _Arg) {
        return _Arg;
    }
    internal static unsafe std.LjIterator* PassThroughLj(std.LjIterator* _It) {
        return _It;
    }
    internal static unsafe std.LjIterator* AdvanceLj(std.LjIterator* _It, std._Distance_unknown _Off) {
        return _It;
    }
    internal static unsafe std.Record07* PassThroughRk(std.Record07* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record06* PassThroughRn(std.Record06* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Writes the key's address into the first eight bytes of the holder and returns the holder so
    /// calls can be chained. The key itself is not copied, so the holder is valid only while the
    /// key it points to is.
    /// </summary>
    internal static unsafe std.LocalAdjLayerKeyHolder* StoreLocalAdjLayerKey(std.LocalAdjLayerKeyHolder* self, App.ModelCore.LocalAdjLayerKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    /// <summary>
    /// Counterpart of StoreLocalAdjLayerKey. It reads the first eight bytes of a record as a key
    /// address, so it works on any record whose first field was filled by the matching Store
    /// helper.
    /// </summary>
    internal static unsafe App.ModelCore.LocalAdjLayerKey* LoadLocalAdjLayerKey(std.Record84* _Tuple) {
        return (App.ModelCore.LocalAdjLayerKey*)*(long*)_Tuple;
    }
    /// <summary>
    /// Uses the same store-address-at-offset-zero pattern as the other key holders. LoadAdjLayerKey
    /// reads it back from a Record81.
    /// </summary>
    internal static unsafe std.AdjLayerKeyHolder* StoreAdjLayerKey(std.AdjLayerKeyHolder* self, App.ModelCore.AdjLayerKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.AdjLayerKey* LoadAdjLayerKey(std.Record81* _Tuple) {
        return (App.ModelCore.AdjLayerKey*)*(long*)_Tuple;
    }
    /// <summary>
    /// Same layout as StoreAdjLayerKey but on the pair holder type. LoadAdjLayerKeyPair reads the
    /// address back through a Record80.
    /// </summary>
    internal static unsafe std.AdjLayerKeyPairHolder* StoreAdjLayerKeyPair(std.AdjLayerKeyPairHolder* self, App.ModelCore.AdjLayerKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.AdjLayerKey* LoadAdjLayerKeyPair(std.Record80* _Tuple) {
        return (App.ModelCore.AdjLayerKey*)*(long*)_Tuple;
    }
    /// <summary>
    /// Stores a VariantKey address in the holder's first eight bytes. LoadVariantKey and
    /// LoadVariantKeyPair read such an address back from Record96 and Record95.
    /// </summary>
    internal static unsafe std.VariantKeyHolder* StoreVariantKey(std.VariantKeyHolder* self, App.ModelCore.VariantKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.VariantKey* LoadVariantKey(std.Record96* _Tuple) {
        return (App.ModelCore.VariantKey*)*(long*)_Tuple;
    }
    internal static unsafe std.VariantKeyPairHolder* StoreVariantKeyPair(std.VariantKeyPairHolder* self, App.ModelCore.VariantKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.VariantKey* LoadVariantKeyPair(std.Record95* _Tuple) {
        return (App.ModelCore.VariantKey*)*(long*)_Tuple;
    }
    /// <summary>
    /// Stores an ImageKey address. LoadImageKey, and later LoadImageKeyFromHandle, read the first
    /// eight bytes back as an ImageKey pointer.
    /// </summary>
    internal static unsafe std.ImageKeyHolder* StoreImageKey(std.ImageKeyHolder* self, App.ModelCore.ImageKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.ImageKey* LoadImageKey(std.Record83* _Tuple) {
        return (App.ModelCore.ImageKey*)*(long*)_Tuple;
    }
    internal static unsafe App.ModelCore.SideCarID* PassThroughSideCarId(App.ModelCore.SideCarID* _Val) {
        return _Val;
    }
    internal static unsafe App.ModelCore.Object* PassThroughObject(App.ModelCore.Object* _Val) {
        return _Val;
    }
    internal static unsafe std.AaxNode** PassThroughAaxHandle(std.AaxNode** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Fills a Record79 handle with a SideCarID address. LoadSideCarIdFromHandle reads the same
    /// offset, and StoreSideCarIdExact writes it the same way.
    /// </summary>
    internal static unsafe std.Record79* StoreSideCarIdHandle(std.Record79* self, App.ModelCore.SideCarID* _This_arg) {
        {
            *(long*)self = (long)_This_arg;
        }
        return self;
    }
    internal static unsafe std.Record79* PassThroughAgf(std.Record79* _Arg) {
        return _Arg;
    }
    internal static unsafe std.AaxNode** PassThroughAaxSlot(std.AaxNode** _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record82* StoreImageKeyHandle(std.Record82* self, App.ModelCore.ImageKey* _This_arg) {
        {
            *(long*)self = (long)_This_arg;
        }
        return self;
    }
    internal static unsafe std.Record82* PassThroughAgh(std.Record82* _Arg) {
        return _Arg;
    }
    internal static unsafe byte** PassThroughBytePointerSlot(byte** _Arg) {
        return _Arg;
    }
    internal static unsafe std.AefAllocator* PassThroughAef(std.AefAllocator* _Arg) {
        return _Arg;
    }
    internal static unsafe App.ModelCore.SideCarID** PassThroughSideCarIdSlot(App.ModelCore.SideCarID** _Arg) {
        return _Arg;
    }
    internal static unsafe std.AaxNode** PassThroughAaxSource(std.AaxNode** _Val) {
        return _Val;
    }
    internal static unsafe std.AaxNode** PassThroughAaxTarget(std.AaxNode** _Arg) {
        return _Arg;
    }
    internal static unsafe void ClearRangeMh(std.MhPointer** _First, std.MhPointer** _Last) {
    }
    /// <summary>
    /// Swaps in a new pointer and returns the previous one. For example, if *_Val held A and
    /// *_New_val held B, *_Val now holds B and A is returned. These are two plain memory accesses
    /// with no interlocked operation, so concurrent callers need their own locking.
    /// </summary>
    internal static unsafe std.Blob72B98* ExchangeAalPointer(std.Blob72B98** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.Blob72B98*)previous;
    }
    /// <summary>
    /// Returns the byte size of _Count elements of 80 bytes each. The bound check runs before the
    /// multiplication because any larger count would wrap past 64 bits.
    /// </summary>
    internal static ulong ComputeAllocSize80(ulong _Count) {
        if (_Count > 230584300921369395UL) {
            pbz();
        }
        // For example, a count of 3 gives 240 bytes. The largest allowed count still fits in a
        // ulong after multiplying by 80.
        return _Count * 80UL;
    }
    internal static unsafe void NoOpSideCarRange(std.Record107* self, App.ModelCore.SideCarID* first, App.ModelCore.SideCarID* last) {
    }
    /// <summary>
    /// The block argument is not read. The value equals the count limit that AllocateSideCarIdBlock
    /// enforces for its 40-byte elements.
    /// </summary>
    internal static unsafe ulong GetAdfMaxSize(std.Record107* self) {
        return 461168601842738790UL;
    }
    /// <summary>
    /// The comparer instance is not used. The ordering comes entirely from aaar on the two
    /// SideCarID pointers, and CompareMetadataAdditive delegates to aaar the same way.
    /// </summary>
    internal static unsafe bool CompareSideCarIds(std.AauComparer* self, App.ModelCore.SideCarID* _Left, App.ModelCore.SideCarID* _Right) {
        return aaar(_Left, _Right);
    }
    internal static unsafe std.AamPointer* CastToAam(std.Blob16B21* self) {
        return (std.AamPointer*)self;
    }
    internal static unsafe std.AauComparer* CastToAau(std.Blob16B21* self) {
        return (std.AauComparer*)self;
    }
    internal static unsafe App.ModelCore.SideCarID* PassThroughSideCarIdValue(App.ModelCore.SideCarID* _Val) {
        return _Val;
    }
    /// <summary>
    /// Two Li iterators are equal exactly when their first eight bytes, the stored position
    /// address, match. This returns the negation of that test.
    /// </summary>
    internal static unsafe bool LiNotEqual(std.LiIterator* self, std.LiIterator* _Right) {
        return (*(long*)self == *(long*)_Right) == false;
    }
    internal static unsafe bool LjNotEqual(std.LjIterator* self, std.LjIterator* _Right) {
        return (*(long*)self == *(long*)_Right) == false;
    }
    internal static unsafe std.AefAllocator* CastToAef(std.Record107* self) {
        return (std.AefAllocator*)self;
    }
    internal static unsafe std.AauComparer* CastAciToAau(std.aci* self) {
        return (std.AauComparer*)self;
    }
    internal static unsafe ulong GetAefMaxSize(std.AefAllocator* allocator) {
        return 461168601842738790UL;
    }
    /// <summary>
    /// Compares the stored addresses only, so two iterators into different containers count as
    /// equal if they happen to hold the same address.
    /// </summary>
    internal static unsafe bool LiEquals(std.LiIterator* self, std.LiIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    internal static unsafe bool LjEquals(std.LjIterator* self, std.LjIterator* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    internal static unsafe std.AefAllocator* CastAehToAef(std.aeh* self) {
        return (std.AefAllocator*)self;
    }
    internal static unsafe void ClearRangeLi(std.LiIterator* _First, std.LiIterator* _Last) {
    }
    internal static unsafe void ClearRangeLj(std.LjIterator* _First, std.LjIterator* _Last) {
    }
    internal static unsafe std.Record84* PassThroughAby(std.Record84* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record81* PassThroughAca(std.Record81* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record80* PassThroughAcb(std.Record80* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record96* PassThroughAcd(std.Record96* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record95* PassThroughAce(std.Record95* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record83* PassThroughAcg(std.Record83* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The _Exact_args_t tag only selects this overload and is not read. The effect is identical to
    /// StoreSideCarIdHandle.
    /// </summary>
    internal static unsafe std.Record79* StoreSideCarIdExact(std.Record79* self, std._Exact_args_t tag, App.ModelCore.SideCarID* _This_arg) {
        {
            *(long*)self = (long)_This_arg;
        }
        return self;
    }
    internal static unsafe std.Record82* StoreImageKeyExact(std.Record82* self, std._Exact_args_t tag, App.ModelCore.ImageKey* _This_arg) {
        {
            *(long*)self = (long)_This_arg;
        }
        return self;
    }
    internal static unsafe byte* PassThroughBytePointer(byte* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies one byte from source to _Ptr. The allocator argument is not read.
    /// </summary>
    internal static unsafe void CopyByte(std.pg* allocator, byte* _Ptr, byte* source) {
        *_Ptr = *source;
    }
    /// <summary>
    /// Reads the requested count through the pointer and forwards it by value. Reading the bits as
    /// long and casting back to ulong leaves the value unchanged.
    /// </summary>
    internal static unsafe App.ModelCore.SideCarID* AllocateSideCarIds(std.AefAllocator* _Al, ulong* _Count) {
        return AllocateSideCarIdBlock(_Al, (ulong)*(long*)_Count);
    }
    internal static unsafe App.ModelCore.SideCarID* LoadSideCarId(App.ModelCore.SideCarID** _It) {
        return (App.ModelCore.SideCarID*)*(long*)_It;
    }
    internal static unsafe void AssignAalPointer(std.Blob72B98** _Obj, std.Blob72B98** source) {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe std.MhPointer* PassThroughMh(std.MhPointer* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Frees a single node with a size of 80. This matches the per-element size used by
    /// ComputeAllocSize80.
    /// </summary>
    internal static unsafe void DeallocateAax(std.afl* _Al, std.AaxNode* _Ptr) {
        {
            delete(_Ptr, 80UL);
        }
    }
    internal static unsafe std.AamPointer* PassThroughAam(std.AamPointer* _Val) {
        return _Val;
    }
    /// <summary>
    /// Allocates raw storage for _Count SideCarIDs at 40 bytes each. The memory is not initialised,
    /// and ConstructSideCarId is the helper here that fills an element.
    /// </summary>
    internal static unsafe App.ModelCore.SideCarID* AllocateSideCarIdBlock(std.AefAllocator* self, ulong _Count) {
        // The limit guards the multiplication by 40 below. Any larger count would overflow the
        // 64-bit size, and GetAdfMaxSize and GetAefMaxSize report this same limit.
        if (_Count > 461168601842738790UL) {
            pbz();
        }
        ulong size = _Count * 40UL;
        void* memory;
        // Requests below 4096 bytes go to @new and larger ones go to pgh. For example, 100 IDs
        // need 4000 bytes and use @new, while 103 IDs need 4120 bytes and use pgh.
        if (size < 4096UL) {
            // A zero count allocates nothing and returns null, so callers must accept a null block
            // for an empty request.
            if (size == 0UL) {
                memory = null;
            } else {
                memory = @new(size);
            }
        } else {
            memory = pgh(size);
        }
        return (App.ModelCore.SideCarID*)memory;
    }
    internal static unsafe App.ModelCore.SideCarID* PassThroughSideCarIdArg(App.ModelCore.SideCarID* _Arg) {
        return _Arg;
    }
    internal static unsafe std.aht* StoreSideCarIdValue(std.aht* self, App.ModelCore.SideCarID* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.SideCarID* LoadSideCarIdFromHandle(std.Record79* _Tuple) {
        return (App.ModelCore.SideCarID*)*(long*)_Tuple;
    }
    internal static unsafe std.ahu* StoreImageKeyValue(std.ahu* self, App.ModelCore.ImageKey* _Arg) {
        {
            *(long*)self = (long)_Arg;
        }
        return self;
    }
    internal static unsafe App.ModelCore.ImageKey* LoadImageKeyFromHandle(std.Record82* _Tuple) {
        return (App.ModelCore.ImageKey*)*(long*)_Tuple;
    }
    internal static unsafe std.Blob72B98** PassThroughAalSlot(std.Blob72B98** _Arg) {
        return _Arg;
    }
    internal static unsafe std.MhPointer* PassThroughMhValue(std.MhPointer* _Val) {
        return _Val;
    }
    internal static unsafe void NoOpAaxSlot(std.AaxNode** _Obj) {
    }
    internal static unsafe std.Record79* PassThroughAgfArg(std.Record79* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record82* PassThroughAghArg(std.Record82* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// The allocator is not read. Construction of the element at _Ptr from source is left to adkw.
    /// </summary>
    internal static unsafe void ConstructSideCarId(std.AefAllocator* allocator, App.ModelCore.SideCarID* _Ptr, App.ModelCore.SideCarID* source) {
        adkw(_Ptr, source);
    }
    /// <summary>
    /// Placement form: nothing is allocated and the caller's storage at _Where is returned, so the
    /// object is built in memory the caller already owns. The size argument is ignored.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ax.__clr_placement_new_t tag) {
        return _Where;
    }
    internal static unsafe void RegisterExitHandlerR() {
        _atexit_m(&txr);
    }
    internal static unsafe App.ModelCore.CorrespondingPoint* PassThroughCorrespondingPoint(App.ModelCore.CorrespondingPoint* _Arg) {
        return _Arg;
    }
    internal static unsafe void* PlacementNew(ulong size, void* _Where, ah.__clr_placement_new_t tag) {
        return _Where;
    }
    /// <summary>
    /// Matching no-op for placement construction. The memory was never allocated by PlacementNew,
    /// so nothing is released here.
    /// </summary>
    internal static unsafe void delete(void* pointer, void* where, ah.__clr_placement_new_t tag) {
    }
    internal static unsafe void RegisterExitHandlerY() {
        _atexit_m(&tya);
    }
    /// <summary>
    /// The hasher instance is unused. The point is passed to aaav with 12 and a seed of 0, while
    /// HashSpot passes 16 for a Spot.
    /// </summary>
    internal static unsafe ulong HashCorrespondingPoint(std.CorrespondingPointHasher* self, App.ModelCore.CorrespondingPoint* point) {
        return aaav(point, 12UL, 0UL);
    }
    internal static unsafe ulong HashSpot(std.SpotHasher* self, App.ModelCore.Spot* spot) {
        return aaav(spot, 16UL, 0UL);
    }
    internal static unsafe void RegisterExitHandlerF2() {
        _atexit_m(&tyf);
    }
    internal static unsafe void RegisterExitHandlerM() {
        _atexit_m(&tym);
    }
    /// <summary>
    /// Passes this object to pff viewed as a DfNode, then returns the same pointer. Because of that
    /// view, its layout must begin like a DfNode.
    /// </summary>
    internal static unsafe App.ModelCore.ProcessHistory* ReleaseProcessHistory(App.ModelCore.ProcessHistory* self) {
        pff((std.DfNode*)self);
        return self;
    }
    /// <summary>
    /// Passes the same address as both the list and its allocator. This only works because both
    /// views start at offset zero of the record, a layout CastAnnToAnr and CastAnnToAnt also rely
    /// on for Blob16B20.
    /// </summary>
    internal static unsafe void DestroyAnl(std.Record39* self) {
        ubm((std.AnrList*)self, (std.AntAllocator*)self);
    }
    internal static unsafe void ReleaseHo(App.ModelCore.HoRecord* self) {
        pry((std.Record105*)self);
    }
    /// <summary>
    /// Ho and Hp records are both assigned through adlp on the Record105 view, so the two types
    /// must share that layout. Both return self for chaining.
    /// </summary>
    internal static unsafe App.ModelCore.HoRecord* AssignHo(App.ModelCore.HoRecord* self, App.ModelCore.HoRecord* other) {
        adlp((std.Record105*)self, (std.Record105*)other);
        return self;
    }
    internal static unsafe App.ModelCore.HpRecord* AssignHp(App.ModelCore.HpRecord* self, App.ModelCore.HpRecord* other) {
        adlp((std.Record105*)self, (std.Record105*)other);
        return self;
    }
    /// <summary>
    /// Reads the first eight bytes of the container as the node address. StoreDfInContainer instead
    /// writes through ubh rather than a direct store.
    /// </summary>
    internal static unsafe std.DfNode* LoadDfFromContainer(std.DfContainer* self) {
        return (std.DfNode*)*(long*)self;
    }
    internal static unsafe void StoreDfInContainer(std.DfContainer* self, std.DfNode* _Val) {
        ubh(self, _Val);
    }
    internal static unsafe void ClearContainer(std.DfContainer* self) {
        tzu(self);
    }
    /// <summary>
    /// Anm handles compare by the node address held in their first eight bytes. AnmEquals is the
    /// positive form.
    /// </summary>
    internal static unsafe bool AnmNotEqual(std.Blob8B24* self, std.Blob8B24* _Right) {
        return (*(long*)self == *(long*)_Right) == false;
    }
    internal static unsafe std.Blob8B24* ClearAnm(std.Blob8B24* self) {
        tzy((std.ans*)self);
        return self;
    }
    /// <summary>
    /// Takes the node address held by the handle and adds 32 bytes. The property lives at that
    /// fixed offset inside the 72-byte node that SetAnmNode or InitializeAns stored.
    /// </summary>
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* GetMetadataAdditiveProperty(std.Blob8B24* self) {
        return (App.ModelCore.MetadataAdditiveProperty*)(*(long*)self + 32L);
    }
    /// <summary>
    /// Copies only the first eight bytes of the 16-byte Ann into the Anm result. That yields a
    /// handle holding the same leading address.
    /// </summary>
    internal static unsafe std.Blob8B24* CopyAnnToAnm(std.Blob16B20* self, std.Blob8B24* result) {
        *(long*)result = *(long*)self;
        return result;
    }
    internal static unsafe void DestroyAnn(std.Blob16B20* self) {
        ubm((std.AnrList*)self, (std.AntAllocator*)self);
    }
    internal static unsafe byte* LoadBytePointerFromHolder(std.BytePointerHolder* self) {
        return (byte*)*(long*)self;
    }
    internal static unsafe byte* GetBytePointerFromHolder(std.BytePointerHolder* self) {
        return (byte*)*(long*)self;
    }
    /// <summary>
    /// Hands the buffer to the caller and zeroes the holder. Afterwards the holder reads zero, so a
    /// later FreeSbyteBuffer passes zero to zya rather than the old address.
    /// </summary>
    internal static unsafe sbyte* ReleaseSbyteBuffer(msclr.interop.details.ano* self) {
        long buffer = *(long*)self;
        *(long*)self = 0L;
        return (sbyte*)buffer;
    }
    /// <summary>
    /// Returns the buffer address without changing ownership. The holder still holds it afterwards.
    /// </summary>
    internal static unsafe sbyte* GetSbyteBuffer(msclr.interop.details.ano* self) {
        return (sbyte*)*(long*)self;
    }
    /// <summary>
    /// Passes the stored address to zya but leaves it in the holder. Reusing the holder afterwards
    /// still yields that same address.
    /// </summary>
    internal static unsafe void FreeSbyteBuffer(msclr.interop.details.ano* self) {
        zya(*(long*)self);
    }
    /// <summary>
    /// Writes the address returned by aaay over the holder's single field and returns the holder.
    /// </summary>
    internal static unsafe msclr.interop.details.ano* AllocateSbyteBuffer(msclr.interop.details.ano* self, ulong _size) {
        *(long*)self = (long)aaay(_size);
        return self;
    }
    /// <summary>
    /// Only the node address is stored. The list argument is not read, so an Anm handle does not
    /// record which list it came from.
    /// </summary>
    internal static unsafe std.Blob8B24* SetAnmNode(std.Blob8B24* self, std.Blob72B97* node, std.AnrList* list) {
        *(long*)self = (long)node;
        return self;
    }
    internal static unsafe std.DfAllocator* CastContainerToSf(std.DfContainer* self) {
        return (std.DfAllocator*)self;
    }
    /// <summary>
    /// The container is not read. This bound equals the count limit AllocateDfBlock checks for its
    /// 32-byte elements, and GetSfMaxSize returns the same value.
    /// </summary>
    internal static unsafe ulong GetContainerMaxSize(std.DfContainer* self) {
        return 576460752303423487UL;
    }
    internal static unsafe bool AnmEquals(std.Blob8B24* self, std.Blob8B24* _Right) {
        return *(long*)self == *(long*)_Right;
    }
    internal static unsafe std.ans* InitializeAns(std.ans* self, std.Blob72B97* _Pnode, std.AnrList* _Plist) {
        *(long*)self = (long)_Pnode;
        return self;
    }
    internal static unsafe std.AnrList* CastAnnToAnr(std.Blob16B20* self) {
        return (std.AnrList*)self;
    }
    internal static unsafe std.AntAllocator* CastAnnToAnt(std.Blob16B20* self) {
        return (std.AntAllocator*)self;
    }
    internal static unsafe std.DfAllocator* CastTlToSf(std.tl* self) {
        return (std.DfAllocator*)self;
    }
    internal static unsafe std.DfAllocator* CastContainerToSfAlt(std.DfContainer* self) {
        return (std.DfAllocator*)self;
    }
    internal static unsafe ulong GetSfMaxSize(std.DfAllocator* allocator) {
        return 576460752303423487UL;
    }
    internal static unsafe std.AntAllocator* CastAnvToAnt(std.AnvHelper* self) {
        return (std.AntAllocator*)self;
    }
    /// <summary>
    /// Passes self to ubt as an allocator, then writes the result into self's first eight bytes.
    /// This replaces the leading address of the Ann.
    /// </summary>
    internal static unsafe void SetAnnFromAnt(std.Blob16B20* self) {
        *(long*)self = (long)ubt((std.AntAllocator*)self);
    }
    internal static unsafe std.DfAllocator* CastTlToSfAlt(std.tl* self) {
        return (std.DfAllocator*)self;
    }
    internal static unsafe bool DfEquals(std.DfNode* _Left, std.DfNode* _Right) {
        return ubz(_Left, _Right);
    }
    /// <summary>
    /// Folds the node's hash from prw into the running hash in place. The result depends on the
    /// previous seed, so values must be mixed in a fixed order for equal inputs to give equal
    /// hashes.
    /// </summary>
    internal static unsafe void MixDfIntoHash(ulong* hash, std.DfNode* v) {
        ulong seed;
        ulong valueHash = prw(v);
        // Because + binds tighter than ^, the new value is (valueHash + seed*128 + constant +
        // (seed >> 5)) XOR seed, with wrapping arithmetic. With a seed of 0, the result is just
        // valueHash plus the constant.
        seed = (ulong)*(long*)hash;
        *(long*)hash = (long)valueHash + unchecked((long)(seed * (ulong)128 + unchecked((ulong)(-7046029254386353133L + (long)(seed >> 5)))) ^ (long)seed);
    }
    /// <summary>
    /// Uses the same mixing formula as MixDfIntoHash. The value's hash comes from aaav with 16 and
    /// a seed of 0 instead of from prw.
    /// </summary>
    internal static unsafe void MixUniqueIdIntoHash(ulong* hash, App.ModelCore.Uuid* v) {
        ulong seed;
        ulong valueHash = aaav(v, 16UL, 0UL);
        seed = (ulong)*(long*)hash;
        *(long*)hash = (long)valueHash + unchecked((long)(seed * (ulong)128 + unchecked((ulong)(-7046029254386353133L + (long)(seed >> 5)))) ^ (long)seed);
    }
    internal static unsafe App.ModelCore.ProcessHistory* PassThroughProcessHistory(App.ModelCore.ProcessHistory* _Arg) {
        return _Arg;
    }
    internal static unsafe App.ModelCore.HoRecord* PassThroughHo(App.ModelCore.HoRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe App.ModelCore.HpRecord* PassThroughHp(App.ModelCore.HpRecord* _Arg) {
        return _Arg;
    }
    internal static unsafe std.DfAllocator* PassThroughSf(std.DfAllocator* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Returns the old node pointer and installs the new one. It is the same non-atomic two-step
    /// swap as ExchangeAalPointer.
    /// </summary>
    internal static unsafe std.DfNode* ExchangeDfPointer(std.DfNode** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.DfNode*)previous;
    }
    internal static unsafe byte* PassThroughBytePointerPtr(byte* _Ptr) {
        return _Ptr;
    }
    internal static unsafe std.AnrList* PassThroughAnr(std.AnrList* _Val) {
        return _Val;
    }
    internal static unsafe std.DfAllocator* PassThroughSfValue(std.DfAllocator* self) {
        return self;
    }
    /// <summary>
    /// Allocates uninitialised storage for _Count nodes of 72 bytes each. The bound check prevents
    /// the multiplication from wrapping.
    /// </summary>
    internal static unsafe std.Blob72B97* AllocateAnq(std.AntAllocator* self, ulong _Count) {
        if (_Count > 256204778801521550UL) {
            pbz();
        }
        ulong size = _Count * 72UL;
        void* memory;
        // For example, 56 nodes need 4032 bytes and use @new, while 57 need 4104 bytes and use
        // pgh. A count of 0 returns null.
        if (size < 4096UL) {
            if (size == 0UL) {
                memory = null;
            } else {
                memory = @new(size);
            }
        } else {
            memory = pgh(size);
        }
        return (std.Blob72B97*)memory;
    }
    internal static unsafe void ClearRangeHolder(std.BytePointerHolder* self, byte* first, byte* last) {
    }
    /// <summary>
    /// Resizing is delegated to udf. _Val is passed along unchanged.
    /// </summary>
    internal static unsafe void ResizeObjectPointerBlock(std.Record105* self, ulong _Newsize, App.ModelCore.Object* _Val) {
        udf(self, _Newsize, _Val);
    }
    /// <summary>
    /// The Spot is passed by value to uev through the anj view of the object. The location argument
    /// is not read, and self is returned for chaining.
    /// </summary>
    internal static unsafe App.ModelCore.Object* AppendSpotToObject(App.ModelCore.Object* self, App.ModelCore.Spot t, void* location) {
        uev((App.ModelCore.Object.anj*)self, t);
        return self;
    }
    /// <summary>
    /// Same pattern as AppendSpotToObject, using ufd through the ank view for a CorrespondingPoint.
    /// </summary>
    internal static unsafe App.ModelCore.Object* AppendCorrespondingPointToObject(App.ModelCore.Object* self, App.ModelCore.CorrespondingPoint t, void* location) {
        ufd((App.ModelCore.Object.ank*)self, t);
        return self;
    }
    /// <summary>
    /// Dereferences the count and forwards it by value to AllocateDfBlock, which applies the
    /// 32-byte element size.
    /// </summary>
    internal static unsafe std.DfNode* AllocateDf(std.DfAllocator* _Al, ulong* _Count) {
        return AllocateDfBlock(_Al, (ulong)*(long*)_Count);
    }
    internal static unsafe std.DfNode* LoadDfFromSlot(std.DfNode** _It) {
        return (std.DfNode*)*(long*)_It;
    }
    internal static unsafe std.DfNode* PassThroughDf(std.DfNode* _Arg) {
        return _Arg;
    }
    internal static unsafe std.DfAllocator* PassThroughSfArg(std.DfAllocator* _Arg) {
        return _Arg;
    }
    internal static unsafe std.DfNode** PassThroughDfSlot(std.DfNode** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Frees one node with a size of 72, matching the element size AllocateAnq uses.
    /// </summary>
    internal static unsafe void DeallocateAnq(std.AntAllocator* _Al, std.Blob72B97* _Ptr) {
        {
            delete(_Ptr, 72UL);
        }
    }
    internal static unsafe std.DfNode* PassThroughDfPtr(std.DfNode* _Ptr) {
        return _Ptr;
    }
    internal static unsafe std.AnuHelper* PassThroughAnu(std.AnuHelper* _Arg) {
        return _Arg;
    }
    internal static unsafe void AssignAnqSlot(std.Blob72B97** _Obj, std.Blob72B97** source) {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* PassThroughMetadataAdditive(App.ModelCore.MetadataAdditiveProperty* _Val) {
        return _Val;
    }
    internal static unsafe void NoOpDfRange(std.DfContainer* self, std.DfNode* first, std.DfNode* last) {
    }
    /// <summary>
    /// Allocates uninitialised storage for _Count nodes of 32 bytes each. The bound guards the
    /// multiplication by 32 and equals GetContainerMaxSize.
    /// </summary>
    internal static unsafe std.DfNode* AllocateDfBlock(std.DfAllocator* self, ulong _Count) {
        if (_Count > 576460752303423487UL) {
            pbz();
        }
        ulong size = _Count * 32UL;
        void* memory;
        // The test is strictly less than 4096. So 127 nodes need 4064 bytes and use @new, while
        // exactly 128 need 4096 bytes and already go to pgh.
        if (size < 4096UL) {
            if (size == 0UL) {
                memory = null;
            } else {
                memory = @new(size);
            }
        } else {
            memory = pgh(size);
        }
        return (std.DfNode*)memory;
    }
    internal static unsafe std.AntAllocator* PassThroughAnt(std.AntAllocator* self) {
        return self;
    }
    internal static unsafe void DestroyAod(std.Blob16B129* self) {
        uea((std.aoa*)self);
    }
    /// <summary>
    /// The container is not read. The value equals the 72-byte node limit enforced in AllocateAnq,
    /// and GetAntMaxSize returns the same value.
    /// </summary>
    internal static unsafe ulong GetAnnMaxSize(std.Blob16B20* self) {
        return 256204778801521550UL;
    }
    internal static unsafe std.AntAllocator* CastAnnToAntAlt(std.Blob16B20* self) {
        return (std.AntAllocator*)self;
    }
    internal static unsafe ulong GetAntMaxSize(std.AntAllocator* allocator) {
        return 256204778801521550UL;
    }
    internal static unsafe std.AntAllocator* CastAnvToAntPointer(std.AnvHelper* self) {
        return (std.AntAllocator*)self;
    }
    /// <summary>
    /// The target is passed to ueh as the first argument and self as the second. The other Write
    /// helpers keep this order with uen, uev and ufd.
    /// </summary>
    internal static unsafe void WriteAnhHeader(App.ModelCore.Object.anh* self, void* target) {
        ueh((App.ModelCore.Object.anh*)target, self);
    }
    internal static unsafe void WriteAniHeader(App.ModelCore.Object.ani* self, void* target) {
        uen((App.ModelCore.Object.ani*)target, self);
    }
    internal static unsafe App.ModelCore.Object.ani* CastToAni(App.ModelCore.Object.ObjectBase* p) {
        return (App.ModelCore.Object.ani*)p;
    }
    /// <summary>
    /// Reads the first eight bytes of the record as a node address. The other LoadAxxFromAyy
    /// helpers below follow the same pattern for their node types.
    /// </summary>
    internal static unsafe std.NodeAof* LoadAofFromAoe(std.Record64* self) {
        return (std.NodeAof*)*(long*)self;
    }
    internal static unsafe void WriteAnjHeader(App.ModelCore.Object.anj* self, void* target) {
        uev((App.ModelCore.Object.anj*)target, self);
    }
    internal static unsafe App.ModelCore.Object.anj* CastToAnj(App.ModelCore.Object.ObjectBase* p) {
        return (App.ModelCore.Object.anj*)p;
    }
    internal static unsafe std.Record03* LoadAohFromAog(std.Record71* self) {
        return (std.Record03*)*(long*)self;
    }
    internal static unsafe void WriteAnkHeader(App.ModelCore.Object.ank* self, void* target) {
        ufd((App.ModelCore.Object.ank*)target, self);
    }
    internal static unsafe App.ModelCore.Object.ank* CastToAnk(App.ModelCore.Object.ObjectBase* p) {
        return (App.ModelCore.Object.ank*)p;
    }
    internal static unsafe std.NodeAoj* LoadAojFromAoi(std.Record46* self) {
        return (std.NodeAoj*)*(long*)self;
    }
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* PassThroughMetadataAdditiveArg(App.ModelCore.MetadataAdditiveProperty* _Arg) {
        return _Arg;
    }
    internal static unsafe App.ModelCore.Object.anh* CastToAnh(App.ModelCore.Object.ObjectBase* p) {
        return (App.ModelCore.Object.anh*)p;
    }
    internal static unsafe std.NodeAol* LoadAolFromAok(std.Record66* self) {
        return (std.NodeAol*)*(long*)self;
    }
    internal static unsafe App.ModelCore.MetadataKeywordLibraryEntry* PassThroughKeywordLibraryEntry(App.ModelCore.MetadataKeywordLibraryEntry* _Arg) {
        return _Arg;
    }
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* PassThroughMetadataAdditiveValue(App.ModelCore.MetadataAdditiveProperty* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Blob8B24* PassThroughAnm(std.Blob8B24* _Arg) {
        return _Arg;
    }
    internal static unsafe bool* PassThroughBoolPointer(bool* _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Same swap as ExchangeDfPointer but typed for Anq nodes on both sides. ExchangeAnqFromVoid
    /// accepts the new value through a void pointer slot.
    /// </summary>
    internal static unsafe std.Blob72B97* ExchangeAnqPointer(std.Blob72B97** _Val, std.Blob72B97** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.Blob72B97*)previous;
    }
    internal static unsafe void NoOpAnqSlot(std.Blob72B97** _Obj) {
    }
    internal static unsafe std.Blob72B97** PassThroughAnqSlot(std.Blob72B97** _Val) {
        return _Val;
    }
    internal static unsafe std.Blob72B97** PassThroughAnqSlotArg(std.Blob72B97** _Arg) {
        return _Arg;
    }
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* PassThroughMetadataAdditiveSource(App.ModelCore.MetadataAdditiveProperty* _Val) {
        return _Val;
    }
    internal static unsafe std.Blob72B97* ExchangeAnqFromVoid(std.Blob72B97** _Val, void** _New_val) {
        long previous = *(long*)_Val;
        *(long*)_Val = *(long*)_New_val;
        return (std.Blob72B97*)previous;
    }
    internal static unsafe std.NodeAoj* LoadAojFromAoq(std.aoq* self) {
        return (std.NodeAoj*)*(long*)self;
    }
    internal static unsafe std.Record03* LoadAohFromAop(std.aop* self) {
        return (std.Record03*)*(long*)self;
    }
    internal static unsafe std.NodeAof* LoadAofFromAoo(std.aoo* self) {
        return (std.NodeAof*)*(long*)self;
    }
    internal static unsafe std.NodeAol* LoadAolFromAon(std.aon* self) {
        return (std.NodeAol*)*(long*)self;
    }
    /// <summary>
    /// The helper instance is unused. The order between the two properties comes from aaar, the
    /// same routine CompareSideCarIds uses.
    /// </summary>
    internal static unsafe bool CompareMetadataAdditive(std.AnuHelper* self, App.ModelCore.MetadataAdditiveProperty* _Left, App.ModelCore.MetadataAdditiveProperty* _Right) {
        return aaar(_Left, _Right);
    }
    internal static unsafe std.AnrList* CastAnnToAnrAlt(std.Blob16B20* self) {
        return (std.AnrList*)self;
    }
    internal static unsafe std.AnuHelper* CastAnnToAnu(std.Blob16B20* self) {
        return (std.AnuHelper*)self;
    }
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* PassThroughMetadataAdditiveTarget(App.ModelCore.MetadataAdditiveProperty* _Val) {
        return _Val;
    }
    internal static unsafe std.AnuHelper* CastAnxToAnu(std.anx* self) {
        return (std.AnuHelper*)self;
    }
    /// <summary>
    /// These four equality helpers each compare only the leading eight-byte address of two records.
    /// Record contents beyond it are never examined.
    /// </summary>
    internal static unsafe bool AokEquals(std.Record66* _Left, std.Record66* _Right) {
        return *(long*)_Left == *(long*)_Right;
    }
    internal static unsafe bool AoeEquals(std.Record64* _Left, std.Record64* _Right) {
        return *(long*)_Left == *(long*)_Right;
    }
    internal static unsafe bool AogEquals(std.Record71* _Left, std.Record71* _Right) {
        return *(long*)_Left == *(long*)_Right;
    }
    internal static unsafe bool AoiEquals(std.Record46* _Left, std.Record46* _Right) {
        return *(long*)_Left == *(long*)_Right;
    }
    internal static unsafe std.Blob72B97** PassThroughAnqSlotRef(std.Blob72B97** _Arg) {
        return _Arg;
    }
    /// <summary>
    /// Copies one node address from source into _Obj. This is a plain overwrite, and nothing
    /// previously held in _Obj is released.
    /// </summary>
    internal static unsafe void AssignAnqSlotRef(std.Blob72B97** _Obj, std.Blob72B97** source) {
        *(long*)_Obj = *(long*)source;
    }
    internal static unsafe std.Blob72B97** PassThroughAnqSlotIn(std.Blob72B97** _Arg) {
        return _Arg;
    }
    internal static unsafe byte* PassThroughBytePointerArg(byte* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record46* PassThroughAoi(std.Record46* _Arg) {
        return _Arg;
    }
    internal static unsafe std.Record71* PassThroughAog(std.Record71* _Arg) {
        return _Arg;
    }
}

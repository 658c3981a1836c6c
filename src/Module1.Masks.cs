internal partial class Module1
{
    /// <summary>
    /// Writes the key pointer into the first pointer-sized field of slot and returns slot, so the
    /// call can be chained. No other byte of the Record88 is touched.
    /// </summary>
    internal static unsafe std.Record88* AssignMaskKey(std.Record88* slot, App.ModelCore.MaskDescriptorKey* key) { *(App.ModelCore.MaskDescriptorKey**)slot = key; return slot; }

    /// <summary>
    /// Returns the key pointer unchanged. Nothing is dereferenced, so a null key passes straight
    /// through.
    /// </summary>
    internal static unsafe App.ModelCore.MaskDescriptorKey* PassMaskKey(App.ModelCore.MaskDescriptorKey* _Arg) => _Arg;

    /// <summary>
    /// Does the same store as AssignMaskKey, but on a Record87 slot. Only the leading pointer-sized
    /// field receives the key, and slot is returned for chaining.
    /// </summary>
    internal static unsafe std.Record87* AssignMaskKeyToSlot(std.Record87* slot, App.ModelCore.MaskDescriptorKey* key) { *(App.ModelCore.MaskDescriptorKey**)slot = key; return slot; }

    /// <summary>
    /// Returns its argument unchanged, with no dereference or check.
    /// </summary>
    internal static unsafe std.agt* IdentityAgt(std.agt* _Arg) => _Arg;

    /// <summary>
    /// Returns the Record09 pointer as given.
    /// </summary>
    internal static unsafe std.Record09* IdentityAar(std.Record09* _Val) => _Val;

    /// <summary>
    /// Swaps in a new pointer and hands back the previous one. The old value is read before the
    /// write; swapping those two steps would return the new value instead. _New_val is a pointer to
    /// the new value, so it is dereferenced once before being stored.
    /// </summary>
    internal static unsafe std.Blob72B105* ExchangePointerValue(std.Blob72B105** _Val, void** _New_val) { std.Blob72B105* old = *_Val; *(void**)_Val = *_New_val; return old; }

    /// <summary>
    /// Reinterprets the handle as ObjectBase and passes it to zzx. There is no null check here.
    /// </summary>
    internal static unsafe void ReleaseObjectRef(App.ModelCore.Object.ManagedObjectHandle* handle) => zzx((App.ModelCore.Object.ObjectBase*)handle);

    /// <summary>
    /// The hasher argument is never read. The result depends only on ps, through vkg, so any hasher
    /// gives the same value for the same parameters.
    /// </summary>
    internal static unsafe ulong ComputeParamHash(std.asm* hasher, App.ModelCore.LumaParametersNative* ps) => vkg(ps);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsKeyLess(std.agt* comparer, App.ModelCore.MaskDescriptorKey* _Left, App.ModelCore.MaskDescriptorKey* _Right) => *(int*)_Left < *(int*)_Right;

    /// <summary>
    /// Returns the afj pointer unchanged.
    /// </summary>
    internal static unsafe std.afj* IdentityAfj(std.afj* value) => value;

    /// <summary>
    /// Reinterprets the pointer with no type check or offset adjustment. p must already address
    /// memory laid out as ObjectHandleView.
    /// </summary>
    internal static unsafe App.ModelCore.Object.ObjectHandleView* CastToObjectHandleView(App.ModelCore.Object.ObjectBase* p) => (App.ModelCore.Object.ObjectHandleView*)p;

    /// <summary>
    /// Reads the first pointer-sized field of the Record49 as an asp pointer. AreAsaEqual compares
    /// this same field.
    /// </summary>
    internal static unsafe std.asp* ReadAsaTarget(std.Record49* iterator) => *(std.asp**)iterator;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAsaEqual(std.Record49* _Left, std.Record49* _Right) => *(long*)_Left == *(long*)_Right;

    /// <summary>
    /// Reads the first 8-byte field of the vector into last and passes it to vme as the position,
    /// together with the value. The result is whatever vme returns. InsertAtAavAlt has an identical
    /// body.
    /// </summary>
    internal static unsafe std.Blob72B105* ForwardInsertAt(std.Blob16B12* vector, std.Record09* _Val) { long last = *(long*)vector; return vme((std.afj*)vector, last, _Val); }

    /// <summary>
    /// Returns the pointer-to-pointer unchanged.
    /// </summary>
    internal static unsafe std.Blob72B105** IdentityAazPointer(std.Blob72B105** _Val) => _Val;

    internal static unsafe std.Blob72B105** IdentityAazSlot(std.Blob72B105** _Arg) => _Arg;

    /// <summary>
    /// Reinterprets the Record09 pointer as a key pointer. No copy is made, so the result aliases
    /// _Val.
    /// </summary>
    internal static unsafe App.ModelCore.MaskDescriptorKey* CastToMaskKey(std.Record09* _Val) => (App.ModelCore.MaskDescriptorKey*)_Val;

    /// <summary>
    /// Stores the key into the leading field of the Record88, exactly like AssignMaskKey.
    /// ReadKeyFromAge reads the key back.
    /// </summary>
    internal static unsafe std.Record88* StoreKeyIntoAge(std.Record88* slot, App.ModelCore.MaskDescriptorKey* _This_arg) { *(App.ModelCore.MaskDescriptorKey**)slot = _This_arg; return slot; }

    internal static unsafe std.Record88* IdentityAge(std.Record88* _Arg) => _Arg;

    /// <summary>
    /// Copies the 8-byte pointer value from source into _Obj. Unlike ExchangePointerValue, the
    /// value it overwrites is discarded.
    /// </summary>
    internal static unsafe void AssignPointerValue(std.Blob72B105** _Obj, std.Blob72B105** source) => *(long*)_Obj = *(long*)source;

    internal static unsafe std.Blob72B105** IdentityAazIndex(std.Blob72B105** _Arg) => _Arg;

    /// <summary>
    /// Stores the key into the leading field of the Record87. ReadKeyFromArz reads it back.
    /// </summary>
    internal static unsafe std.Record87* StoreKeyIntoArz(std.Record87* slot, App.ModelCore.MaskDescriptorKey* _This_arg) { *(App.ModelCore.MaskDescriptorKey**)slot = _This_arg; return slot; }

    internal static unsafe std.Record87* IdentityArz(std.Record87* _Arg) => _Arg;

    internal static unsafe std.Record49* IdentityAsa(std.Record49* _Arg) => _Arg;

    /// <summary>
    /// Swaps the two pointers through _Tmp. If both arguments address the same slot, the value ends
    /// up as it was.
    /// </summary>
    internal static unsafe void SwapAspPointers(std.asp** _Left, std.asp** _Right) { std.asp* _Tmp = *_Left; *_Left = *_Right; *_Right = _Tmp; }

    /// <summary>
    /// Reads the leading pointer field of the asb as an asp pointer, the same layout ReadAsaTarget
    /// assumes for Record49.
    /// </summary>
    internal static unsafe std.asp* ReadAsbTarget(std.asb* iterator) => *(std.asp**)iterator;

    internal static unsafe App.ModelCore.LumaParametersNative* IdentityParameterSet(App.ModelCore.LumaParametersNative* _Arg) => _Arg;

    internal static unsafe std.asp* IdentityAsp(std.asp* _Val) => _Val;

    /// <summary>
    /// Has the same body as ForwardInsertAt: the first 8-byte field becomes the position handed to
    /// vme.
    /// </summary>
    internal static unsafe std.Blob72B105* InsertAtAavAlt(std.Blob16B12* vector, std.Record09* value) { long last = *(long*)vector; return vme((std.afj*)vector, last, value); }

    /// <summary>
    /// The _Exact_args_t parameter only selects this overload, and its value is never read. The
    /// effect is the same as StoreKeyIntoAge.
    /// </summary>
    internal static unsafe std.Record88* StoreKeyExactArgs(std.Record88* slot, std._Exact_args_t exactArgs, App.ModelCore.MaskDescriptorKey* _This_arg) { *(App.ModelCore.MaskDescriptorKey**)slot = _This_arg; return slot; }

    internal static unsafe std.Blob72B105** IdentityAazHandle(std.Blob72B105** _Arg) => _Arg;

    /// <summary>
    /// Like StoreKeyExactArgs, but for Record87: the tag is ignored and only the leading field is
    /// written.
    /// </summary>
    internal static unsafe std.Record87* StoreKeyIntoArzExact(std.Record87* slot, std._Exact_args_t exactArgs, App.ModelCore.MaskDescriptorKey* _This_arg) { *(App.ModelCore.MaskDescriptorKey**)slot = _This_arg; return slot; }

    internal static unsafe std.asp** IdentityAspHandle(std.asp** _Arg) => _Arg;

    /// <summary>
    /// Copies the first 8 bytes of the source blob into mi and returns mi. mi then holds the same
    /// leading value as the blob.
    /// </summary>
    internal static unsafe std.mi* CopyAebToMi(std.Blob16B11* source, std.mi* iterator) { *(long*)iterator = *(long*)source; return iterator; }

    internal static unsafe std.Record09* IdentityAarRef(std.Record09* _Arg) => _Arg;

    /// <summary>
    /// Writes the key into the leading pointer field of the ahs and returns it.
    /// </summary>
    internal static unsafe std.ahs* StoreKeyIntoAhs(std.ahs* slot, App.ModelCore.MaskDescriptorKey* _Arg) { *(App.ModelCore.MaskDescriptorKey**)slot = _Arg; return slot; }

    /// <summary>
    /// Reads back the key pointer that AssignMaskKey, StoreKeyIntoAge or StoreKeyExactArgs left in
    /// the first field.
    /// </summary>
    internal static unsafe App.ModelCore.MaskDescriptorKey* ReadKeyFromAge(std.Record88* _Tuple) => *(App.ModelCore.MaskDescriptorKey**)_Tuple;

    /// <summary>
    /// Writes the key into the leading pointer field of the ast and returns it.
    /// </summary>
    internal static unsafe std.ast* StoreKeyIntoAst(std.ast* slot, App.ModelCore.MaskDescriptorKey* _Arg) { *(App.ModelCore.MaskDescriptorKey**)slot = _Arg; return slot; }

    /// <summary>
    /// Reads back the key pointer that AssignMaskKeyToSlot or the StoreKeyIntoArz methods placed in
    /// the first field.
    /// </summary>
    internal static unsafe App.ModelCore.MaskDescriptorKey* ReadKeyFromArz(std.Record87* _Tuple) => *(App.ModelCore.MaskDescriptorKey**)_Tuple;

    internal static unsafe std.mi* IdentityMi(std.mi* _It) => _It;

    /// <summary>
    /// The offset is ignored and the same pointer comes back, so advancing by any distance leaves
    /// mi unchanged.
    /// </summary>
    internal static unsafe std.mi* AdvanceMi(std.mi* _It, std._Distance_unknown _Off) => _It;

    internal static unsafe std.Record88* IdentityAgeRef(std.Record88* _Arg) => _Arg;

    internal static unsafe std.Record87* IdentityArzRef(std.Record87* _Arg) => _Arg;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreMiNotEqual(std.mi* _Left, std.mi* _Right) => *(long*)_Left != *(long*)_Right;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreMiEqual(std.mi* _Left, std.mi* _Right) => *(long*)_Left == *(long*)_Right;

    /// <summary>
    /// Has an empty body: any mi pair is accepted and nothing is checked.
    /// </summary>
    internal static unsafe void NoOpMiRange(std.mi* _First, std.mi* _Last) {}

    /// <summary>
    /// Passes the address of vmz to _atexit_m. RegisterExitHandlerB and C do the same for vnb and
    /// vnf.
    /// </summary>
    internal static unsafe void RegisterExitHandlerA() => _atexit_m(&vmz);

    internal static unsafe void RegisterExitHandlerB() => _atexit_m(&vnb);

    internal static unsafe void RegisterExitHandlerC() => _atexit_m(&vnf);

    /// <summary>
    /// Maps the three named core values Basic, Adv and Skin to the wrapper member of the same name.
    /// </summary>
    internal static App.ModelCoreWrapper.CorrectionType ToWrapperCorrectionType(App.ModelCore.ColorCorrectionPieType argType)
    {
        switch (argType)
        {
            case App.ModelCore.ColorCorrectionPieType.Basic:
                return App.ModelCoreWrapper.CorrectionType.Basic;
            case App.ModelCore.ColorCorrectionPieType.Adv:
                return App.ModelCoreWrapper.CorrectionType.Adv;
            case App.ModelCore.ColorCorrectionPieType.Skin:
                return App.ModelCoreWrapper.CorrectionType.Skin;
        }

        // Values the switch does not handle land here. MaxSmooth becomes wrapper value 3 and every
        // other value becomes 1. Both are raw integer casts, not named members.
        int fallback;
        if (argType == App.ModelCore.ColorCorrectionPieType.MaxSmooth)
            fallback = 3;
        else
            fallback = 1;
        return (App.ModelCoreWrapper.CorrectionType)fallback;
    }

    /// <summary>
    /// Maps the named wrapper values back to the core member of the same name.
    /// </summary>
    internal static App.ModelCore.ColorCorrectionPieType ToCorePieType(
        App.ModelCoreWrapper.CorrectionType argType)
    {
        switch (argType)
        {
            case App.ModelCoreWrapper.CorrectionType.Basic:
                return App.ModelCore.ColorCorrectionPieType.Basic;
            case App.ModelCoreWrapper.CorrectionType.Adv:
                return App.ModelCore.ColorCorrectionPieType.Adv;
            case App.ModelCoreWrapper.CorrectionType.Skin:
                return App.ModelCore.ColorCorrectionPieType.Skin;
        }

        // MaxSmooth maps to its core counterpart. Any other unlisted wrapper value, such as an
        // out-of-range (CorrectionType)42, becomes Adv instead of raising an error.
        if (argType == App.ModelCoreWrapper.CorrectionType.MaxSmooth)
            return App.ModelCore.ColorCorrectionPieType.MaxSmooth;
        else
            return App.ModelCore.ColorCorrectionPieType.Adv;
    }

    /// <summary>
    /// Maps the four units one to one, by name.
    /// </summary>
    internal static App.ModelCoreWrapper.ScalingUnit ToWrapperScalingUnit(App.ModelCore.ScalingUnit argUnit)
    {
        switch (argUnit)
        {
            case App.ModelCore.ScalingUnit.Pixel:
                return App.ModelCoreWrapper.ScalingUnit.Pixel;
            case App.ModelCore.ScalingUnit.Inch:
                return App.ModelCoreWrapper.ScalingUnit.Inch;
            case App.ModelCore.ScalingUnit.Millimeter:
                return App.ModelCoreWrapper.ScalingUnit.Millimeter;
            case App.ModelCore.ScalingUnit.Centimeter:
                return App.ModelCoreWrapper.ScalingUnit.Centimeter;
        }

        // Debug.Fail only fires in builds where DEBUG is defined. In other builds, an unknown unit
        // silently becomes Pixel.
        global::System.Diagnostics.Debug.Fail("Unknown scaling unit");
        return App.ModelCoreWrapper.ScalingUnit.Pixel;
    }

    /// <summary>
    /// Is the reverse of ToWrapperScalingUnit, with the same four one-to-one cases.
    /// </summary>
    internal static App.ModelCore.ScalingUnit ToCoreScalingUnit(App.ModelCoreWrapper.ScalingUnit argUnit)
    {
        switch (argUnit)
        {
            case App.ModelCoreWrapper.ScalingUnit.Pixel:
                return App.ModelCore.ScalingUnit.Pixel;
            case App.ModelCoreWrapper.ScalingUnit.Inch:
                return App.ModelCore.ScalingUnit.Inch;
            case App.ModelCoreWrapper.ScalingUnit.Millimeter:
                return App.ModelCore.ScalingUnit.Millimeter;
            case App.ModelCoreWrapper.ScalingUnit.Centimeter:
                return App.ModelCore.ScalingUnit.Centimeter;
        }

        // Here too, an unknown wrapper unit asserts only in DEBUG builds and otherwise maps to
        // Pixel.
        global::System.Diagnostics.Debug.Fail("Unknown scaling unit");
        return App.ModelCore.ScalingUnit.Pixel;
    }

    /// <summary>
    /// Assignment reinterprets both lists as Record105 and lets pny do the copy. Target comes first
    /// and source second, and target is returned for chaining.
    /// </summary>
    [global::System.Runtime.CompilerServices.SpecialName]
    internal static unsafe App.ModelCore.MaskDescriptorListNative* CopyAssignResourceBlock(App.ModelCore.MaskDescriptorListNative* target, App.ModelCore.MaskDescriptorListNative* source)
    {
        pny((std.Record105*)target, (std.Record105*)source);
        return target;
    }

    /// <summary>
    /// Runs pry on the block in place. The block's own memory is not released here.
    /// </summary>
    internal static unsafe void DestroyResourceBlock(App.ModelCore.MaskDescriptorListNative* block)
    {
        pry((std.Record105*)block);
    }

    /// <summary>
    /// pry always runs. Bit 0 of flags alone decides whether the 24-byte block is then released
    /// with delete: flags 1 or 3 free it, while 0 or 2 only run pry.
    /// </summary>
    internal static unsafe void* DestroyResourceBlockAndFree(App.ModelCore.MaskDescriptorListNative* block, uint flags)
    {
        pry((std.Record105*)block);
        if ((flags & 1U) != 0U) delete(block, 24UL);
        // The original address is returned whether or not it was just freed.
        return block;
    }

    /// <summary>
    /// Assignment goes through vgk, with both sides reinterpreted as Blob16B12, and target is
    /// returned.
    /// </summary>
    internal static unsafe std.ads* AssignAds(std.ads* target, std.ads* _Right)
    {
        vgk((std.Blob16B12*)target, (std.Blob16B12*)_Right);
        return target;
    }

    internal static unsafe std.ads* IdentityAds(std.ads* _Arg) => _Arg;

    internal static unsafe std.afj* IdentityAfjRef(std.afj* _Arg) => _Arg;

    /// <summary>
    /// Swaps the two pointers through _Tmp, in the same three steps as SwapAspPointers.
    /// </summary>
    internal static unsafe void SwapAazPointers(std.Blob72B105** _Left, std.Blob72B105** _Right) { std.Blob72B105* _Tmp = *_Left; *_Left = *_Right; *_Right = _Tmp; }

    /// <summary>
    /// The argument order flips: location goes to vnz first and view second, the reverse of this
    /// method's own parameter order.
    /// </summary>
    internal static unsafe void DestroyObjectSlotViewAt(App.ModelCore.Object.ObjectSlotView* view, void* location)
    {
        vnz((App.ModelCore.Object.ObjectSlotView*)location, view);
    }

    internal static unsafe App.ModelCore.MaskDescriptorNative* IdentityParameterGroup(App.ModelCore.MaskDescriptorNative* _Arg) => _Arg;

    internal static unsafe std.Blob72B105** IdentityAazRefs(std.Blob72B105** _Arg) => _Arg;

    /// <summary>
    /// The hasher is never read. The hash comes from vor applied to ps alone.
    /// </summary>
    internal static unsafe ulong ComputeParameterGroupHash(std.asz* hasher, App.ModelCore.MaskDescriptorNative* ps) => vor(ps);

    internal static unsafe App.ModelCore.Object.ObjectSlotView* CastToObjectSlotView(App.ModelCore.Object.ObjectBase* p) => (App.ModelCore.Object.ObjectSlotView*)p;

    /// <summary>
    /// Reads the leading pointer field of the Record50 as an ata pointer. AreAswEqual compares the
    /// same field.
    /// </summary>
    internal static unsafe std.ata* ReadAswTarget(std.Record50* iterator) => *(std.ata**)iterator;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreAswEqual(std.Record50* _Left, std.Record50* _Right) => *(long*)_Left == *(long*)_Right;

    internal static unsafe std.Record50* IdentityAsw(std.Record50* _Arg) => _Arg;

    /// <summary>
    /// Swaps the two ata pointers through a temporary.
    /// </summary>
    internal static unsafe void SwapAtaPointers(std.ata** _Left, std.ata** _Right) { std.ata* _Tmp = *_Left; *_Left = *_Right; *_Right = _Tmp; }

    /// <summary>
    /// Reads the leading pointer field of the asx, with the same layout assumption as
    /// ReadAswTarget.
    /// </summary>
    internal static unsafe std.ata* ReadAsxTarget(std.asx* iterator) => *(std.ata**)iterator;

    internal static unsafe App.ModelCore.MaskDescriptorNative* IdentityParameterGroupRef(App.ModelCore.MaskDescriptorNative* _Arg) => _Arg;

    internal static unsafe std.ata* IdentityAta(std.ata* _Val) => _Val;

    internal static unsafe std.ata** IdentityAtaHandle(std.ata** _Arg) => _Arg;

    /// <summary>
    /// Copies the first 8 bytes of the blob into mb and returns mb.
    /// </summary>
    internal static unsafe std.mb* CopyAavToMb(std.Blob16B12* source, std.mb* iterator) { *(long*)iterator = *(long*)source; return iterator; }

    internal static unsafe std.mb* IdentityMb(std.mb* _It) => _It;

    /// <summary>
    /// Ignores the offset, so mb is returned unmoved whatever distance is asked for.
    /// </summary>
    internal static unsafe std.mb* AdvanceMb(std.mb* _It, std._Distance_unknown _Off) => _It;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreMbNotEqual(std.mb* _Left, std.mb* _Right) => *(long*)_Left != *(long*)_Right;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreMbEqual(std.mb* _Left, std.mb* _Right) => *(long*)_Left == *(long*)_Right;

    /// <summary>
    /// Has an empty body, so any mb pair passes without a check.
    /// </summary>
    internal static unsafe void NoOpMbRange(std.mb* _First, std.mb* _Last) {}

    /// <summary>
    /// Passes the address of vqe to _atexit_m. RegisterExitHandlerE does the same for vqg.
    /// </summary>
    internal static unsafe void RegisterExitHandlerD() => _atexit_m(&vqe);

    internal static unsafe void RegisterExitHandlerE() => _atexit_m(&vqg);

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsSupportedAdjLayerKey(App.ModelCore.AdjLayerKey aKey)
    {
        switch (aKey)
        {
            case (App.ModelCore.AdjLayerKey)139:
            case (App.ModelCore.AdjLayerKey)135:
            case (App.ModelCore.AdjLayerKey)141:
            case (App.ModelCore.AdjLayerKey)147:
            case (App.ModelCore.AdjLayerKey)159:
                return true;
        }

        // Every other key value, including zero, is reported as unsupported.
        return false;
    }

    /// <summary>
    /// Passes the address of vqm to _atexit_m.
    /// </summary>
    internal static unsafe void RegisterExitHandlerF() => _atexit_m(&vqm);

    /// <summary>
    /// Has logic identical to ToWrapperCorrectionType, including the integer fallbacks 3 and 1.
    /// Both copies must change together, or the two mappings drift apart.
    /// </summary>
    internal static App.ModelCoreWrapper.CorrectionType ToWrapperCorrectionTypeAlt(App.ModelCore.ColorCorrectionPieType argType)
    {
        switch (argType)
        {
            case App.ModelCore.ColorCorrectionPieType.Basic:
                return App.ModelCoreWrapper.CorrectionType.Basic;
            case App.ModelCore.ColorCorrectionPieType.Adv:
                return App.ModelCoreWrapper.CorrectionType.Adv;
            case App.ModelCore.ColorCorrectionPieType.Skin:
                return App.ModelCoreWrapper.CorrectionType.Skin;
        }

        int fallback;
        if (argType == App.ModelCore.ColorCorrectionPieType.MaxSmooth)
            fallback = 3;
        else
            fallback = 1;
        return (App.ModelCoreWrapper.CorrectionType)fallback;
    }

    /// <summary>
    /// Duplicates ToCorePieType: named cases map by name, MaxSmooth maps to MaxSmooth, and
    /// everything else becomes Adv.
    /// </summary>
    internal static App.ModelCore.ColorCorrectionPieType ToCorePieTypeAlt(
        App.ModelCoreWrapper.CorrectionType argType)
    {
        switch (argType)
        {
            case App.ModelCoreWrapper.CorrectionType.Basic:
                return App.ModelCore.ColorCorrectionPieType.Basic;
            case App.ModelCoreWrapper.CorrectionType.Adv:
                return App.ModelCore.ColorCorrectionPieType.Adv;
            case App.ModelCoreWrapper.CorrectionType.Skin:
                return App.ModelCore.ColorCorrectionPieType.Skin;
        }

        if (argType == App.ModelCoreWrapper.CorrectionType.MaxSmooth)
            return App.ModelCore.ColorCorrectionPieType.MaxSmooth;
        else
            return App.ModelCore.ColorCorrectionPieType.Adv;
    }

    /// <summary>
    /// Duplicates ToWrapperScalingUnit, including the DEBUG-only assert and the Pixel fallback.
    /// </summary>
    internal static App.ModelCoreWrapper.ScalingUnit ToWrapperScalingUnitAlt(App.ModelCore.ScalingUnit argUnit)
    {
        switch (argUnit)
        {
            case App.ModelCore.ScalingUnit.Pixel:
                return App.ModelCoreWrapper.ScalingUnit.Pixel;
            case App.ModelCore.ScalingUnit.Inch:
                return App.ModelCoreWrapper.ScalingUnit.Inch;
            case App.ModelCore.ScalingUnit.Millimeter:
                return App.ModelCoreWrapper.ScalingUnit.Millimeter;
            case App.ModelCore.ScalingUnit.Centimeter:
                return App.ModelCoreWrapper.ScalingUnit.Centimeter;
        }

        global::System.Diagnostics.Debug.Fail("Unknown scaling unit");
        return App.ModelCoreWrapper.ScalingUnit.Pixel;
    }

    /// <summary>
    /// Duplicates ToCoreScalingUnit, with the same Pixel fallback for unknown units.
    /// </summary>
    internal static App.ModelCore.ScalingUnit ToCoreScalingUnitAlt(App.ModelCoreWrapper.ScalingUnit argUnit)
    {
        switch (argUnit)
        {
            case App.ModelCoreWrapper.ScalingUnit.Pixel:
                return App.ModelCore.ScalingUnit.Pixel;
            case App.ModelCoreWrapper.ScalingUnit.Inch:
                return App.ModelCore.ScalingUnit.Inch;
            case App.ModelCoreWrapper.ScalingUnit.Millimeter:
                return App.ModelCore.ScalingUnit.Millimeter;
            case App.ModelCoreWrapper.ScalingUnit.Centimeter:
                return App.ModelCore.ScalingUnit.Centimeter;
        }

        global::System.Diagnostics.Debug.Fail("Unknown scaling unit");
        return App.ModelCore.ScalingUnit.Pixel;
    }

    /// <summary>
    /// Forwards vector, value and node to vtl in that order and returns its Record15 result.
    /// </summary>
    internal static unsafe std.Record15* CreateAtfFromAte(std.Record111* vector, int* value, std.DfNode* node) => vtl(vector, value, node);

    /// <summary>
    /// Runs aabv on the reader. Only when bit 0 of flags is set is the 8-byte object then released
    /// with delete. The address is returned either way.
    /// </summary>
    internal static unsafe void* DestroySimpleXmpReader(App.ModelCore.Metadata.SimpleXMPReader* reader, uint flags)
    {
        aabv(reader);
        if ((flags & 1U) != 0U) delete(reader, 8UL);
        return reader;
    }

    /// <summary>
    /// Delegates clearing entirely to vsc.
    /// </summary>
    internal static unsafe void ClearAte(std.Record111* vector) => vsc(vector);

    /// <summary>
    /// Assignment reinterprets both sides as Blob16B09 and copies through qld. target is returned.
    /// </summary>
    internal static unsafe std.nw* AssignNw(std.nw* target, std.nw* _Right)
    {
        qld((std.Blob16B09*)target, (std.Blob16B09*)_Right);
        return target;
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreJtNotEqual(std.Blob8B26* _Left, std.Blob8B26* _Right) => *(long*)_Left != *(long*)_Right;

    /// <summary>
    /// Reads the first pointer field of the container directly.
    /// </summary>
    internal static unsafe std.DfNode* ReadHrTarget(std.DfContainer* container) => *(std.DfNode**)container;

    /// <summary>
    /// Writes go through vtn rather than a raw store, unlike the direct read in ReadHrTarget.
    /// </summary>
    internal static unsafe void AssignHrTarget(std.DfContainer* container, std.DfNode* _Val)
    {
        vtn(container, _Val);
    }

    /// <summary>
    /// Reads the vector's leading field as a property pointer.
    /// </summary>
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* ReadOdProperty(std.Record104* vector) => *(App.ModelCore.MetadataAdditiveProperty**)vector;

    /// <summary>
    /// Copies the vector's leading 8 bytes into jk. The result refers to the same property that
    /// ReadOdProperty returns.
    /// </summary>
    internal static unsafe std.jk* CopyOdToJk(std.Record104* vector, std.jk* iterator) { *(long*)iterator = *(long*)vector; return iterator; }

    /// <summary>
    /// Hands the new property pointer to vtu instead of storing it directly.
    /// </summary>
    internal static unsafe void AssignOdProperty(std.Record104* vector, App.ModelCore.MetadataAdditiveProperty* _Val)
    {
        vtu(vector, _Val);
    }

    /// <summary>
    /// Delegates clearing to vsj.
    /// </summary>
    internal static unsafe void ClearOd(std.Record104* vector) => vsj(vector);

    /// <summary>
    /// Stores the 8-byte value that vtw returns for map and _Keyval in result's first field, then
    /// returns result.
    /// </summary>
    internal static unsafe std.Blob8B26* CopyOwLookup(std.Blob16B22* map, std.Blob8B26* result, App.ModelCore.AdjLayerKey* _Keyval) { *(long*)result = vtw(map, _Keyval); return result; }

    /// <summary>
    /// Copies the map's own first 8 bytes into result. CopyOwLookup differs in storing vtw's result
    /// instead.
    /// </summary>
    internal static unsafe std.Blob8B26* CopyOwToJt(std.Blob16B22* map, std.Blob8B26* result) { *(long*)result = *(long*)map; return result; }

    /// <summary>
    /// The container parameter is unused. Only the property pointer is stored in jk.
    /// </summary>
    internal static unsafe std.jk* InitJkFromProperty(std.jk* iterator, App.ModelCore.MetadataAdditiveProperty* property, std._Container_base0* container) { *(App.ModelCore.MetadataAdditiveProperty**)iterator = property; return iterator; }

    /// <summary>
    /// The container parameter is unused. The node pointer becomes the whole Blob8B26 value, which
    /// AreJtEqual then compares.
    /// </summary>
    internal static unsafe std.Blob8B26* InitJtFromRh(std.Blob8B26* iterator, std.Blob32B99* node, std.ri* container) { *(std.Blob32B99**)iterator = node; return iterator; }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreJtEqual(std.Blob8B26* _Left, std.Blob8B26* _Right) => *(long*)_Left == *(long*)_Right;

    /// <summary>
    /// Returns the first allocator. _Al is ignored.
    /// </summary>
    internal static unsafe std.DfAllocator* IdentitySf(std.DfAllocator* allocator, std.DfAllocator* _Al) => allocator;

    /// <summary>
    /// The vector parameter is unused. Only _Parg is stored in jl.
    /// </summary>
    internal static unsafe std.jl* InitJlFromProperty(std.jl* iterator, App.ModelCore.MetadataAdditiveProperty* _Parg, std._Container_base0* _Pvector) { *(App.ModelCore.MetadataAdditiveProperty**)iterator = _Parg; return iterator; }

    internal static unsafe std.sg* CastOdToSg(std.Record104* vector) => (std.sg*)vector;

    internal static unsafe void NoOpOdRange(std.Record104* vector, App.ModelCore.MetadataAdditiveProperty* first, App.ModelCore.MetadataAdditiveProperty* last) {}

    /// <summary>
    /// This cap is the largest count whose 40-byte total still fits in 64 bits: 461168601842738790
    /// × 40 = 18446744073709551600, just below 2^64. AllocatePropertyBlock enforces the same bound.
    /// </summary>
    internal static unsafe ulong MaxOdSize(std.Record104* vector) => 461168601842738790UL;

    internal static unsafe std.atg* CastAteToAtg(std.Record111* vector) => (std.atg*)vector;

    internal static unsafe std.sg* CastToSg(std.to* value) => (std.sg*)value;

    internal static unsafe std.sg* CastOdToSgAlt(std.Record104* vector) => (std.sg*)vector;

    /// <summary>
    /// Returns the same 40-byte-element cap as MaxOdSize. The allocator is not consulted.
    /// </summary>
    internal static unsafe ulong MaxSgSize(std.sg* allocator) => 461168601842738790UL;

    internal static unsafe std.atg* CastAthToAtg(std.ath* value) => (std.atg*)value;

    internal static unsafe std.sg* CastToSgAlt(std.to* value) => (std.sg*)value;

    /// <summary>
    /// Passes the capacity unchanged to vuh. Unlike ReserveHrCapacity, no bound check happens at
    /// this level.
    /// </summary>
    internal static unsafe void ReserveBufferCollection(App.ModelCore.BufferCollection* collection, ulong newCapacity)
    {
        vuh((std.Record105*)collection, newCapacity);
    }

    internal static unsafe std.DfNode* IdentityDf(std.DfNode* _Arg) => _Arg;

    internal static unsafe App.ModelCore.ValueHolder* IdentityValueHolder(App.ModelCore.ValueHolder* _Arg) => _Arg;

    internal static unsafe App.ModelCore.Metadata.XMPConversionInfo* IdentityXmpConversionInfo(App.ModelCore.Metadata.XMPConversionInfo* _Arg) => _Arg;

    internal static unsafe int* IdentityIntPointer(int* _Arg) => _Arg;

    internal static unsafe std.uv* IdentityUv(std.uv* _Val) => _Val;

    /// <summary>
    /// Treats the first 8 bytes as an address. tzu is called only when that address is nonzero. The
    /// field is not reset afterwards, so a second call with the same buffer passes the same address
    /// again.
    /// </summary>
    internal static unsafe void FreeAtiBuffer(std.Blob8B06* buffer)
    {
        ulong address = (ulong)*(long*)buffer;
        if (address != 0UL)
            tzu(address);
    }

    internal static unsafe std.atg* IdentityAtg(std.atg* allocator) => allocator;

    internal static unsafe void ReserveHrCapacity(std.DfContainer* container, ulong _Newcapacity)
    {
        // Counts above 576460752303423487 reach tzt before vui. Counts up to and including that
        // value go straight to vui.
        if (_Newcapacity > 576460752303423487UL) tzt();
        vui(container, _Newcapacity);
    }

    internal static unsafe std.sg* IdentitySg(std.sg* allocator) => allocator;

    /// <summary>
    /// Clearing reinterprets the collection as Record105 and delegates to vwa.
    /// </summary>
    internal static unsafe void ClearBufferCollection(App.ModelCore.BufferCollection* collection)
    {
        vwa((std.Record105*)collection);
    }

    /// <summary>
    /// Reads jk's leading field as a property pointer. ReadJkPropertyAlt and ReadJkTarget have the
    /// same body.
    /// </summary>
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* ReadJkProperty(std.jk* _It) => *(App.ModelCore.MetadataAdditiveProperty**)_It;

    internal static unsafe App.ModelCore.MetadataAdditiveProperty* ReadJkPropertyAlt(std.jk* _It) => *(App.ModelCore.MetadataAdditiveProperty**)_It;

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetAdjLayerValueA(
        App.ModelCore.AdjustmentLayerSource* v,
        std.DfContainer* @out,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool argIncludeDefaults)
    {
        return vqy((App.ModelCore.AdjLayerKey)139, v, @out, argIncludeDefaults);
    }

    /// <summary>
    /// Same as GetAdjLayerValueA, but with key 135.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetAdjLayerValueB(
        App.ModelCore.AdjustmentLayerSource* v,
        std.DfContainer* @out,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool argIncludeDefaults)
    {
        return vqy((App.ModelCore.AdjLayerKey)135, v, @out, argIncludeDefaults);
    }

    /// <summary>
    /// Same as GetAdjLayerValueA, but with key 141.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetAdjLayerValueC(
        App.ModelCore.AdjustmentLayerSource* v,
        std.DfContainer* @out,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool argIncludeDefaults)
    {
        return vqy((App.ModelCore.AdjLayerKey)141, v, @out, argIncludeDefaults);
    }

    /// <summary>
    /// Same as GetAdjLayerValueA, but with key 147.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetAdjLayerValueD(
        App.ModelCore.AdjustmentLayerSource* v,
        std.DfContainer* @out,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool argIncludeDefaults)
    {
        return vqy((App.ModelCore.AdjLayerKey)147, v, @out, argIncludeDefaults);
    }

    /// <summary>
    /// Same as GetAdjLayerValueA, but with key 159.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool GetAdjLayerValueE(
        App.ModelCore.AdjustmentLayerSource* v,
        std.DfContainer* @out,
        [global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)] bool argIncludeDefaults)
    {
        return vqy((App.ModelCore.AdjLayerKey)159, v, @out, argIncludeDefaults);
    }

    internal static unsafe std.DfNode* IdentityDfRef(std.DfNode* _Arg) => _Arg;

    internal static unsafe std.DfNode** IdentityDfHandle(std.DfNode** _Arg) => _Arg;

    /// <summary>
    /// Dereferences the slot once. A null _It is not checked.
    /// </summary>
    internal static unsafe std.DfNode* ReadDfTarget(std.DfNode** _It) => *_It;

    internal static unsafe App.ModelCore.MetadataAdditiveProperty* IdentityPropertyPtr(App.ModelCore.MetadataAdditiveProperty* _Ptr) => _Ptr;

    /// <summary>
    /// Reads the count through the pointer and delegates to AllocatePropertyBlock, so the same
    /// 40-byte element size and count cap apply.
    /// </summary>
    internal static unsafe App.ModelCore.MetadataAdditiveProperty* AllocatePropertyArray(std.sg* _Al, ulong* _Count) => AllocatePropertyBlock(_Al, *_Count);

    internal static unsafe App.ModelCore.MetadataAdditiveProperty* ReadPropertyTarget(App.ModelCore.MetadataAdditiveProperty** _It) => *_It;

    internal static unsafe std.Record15* IdentityAtf(std.Record15* _Ptr) => _Ptr;

    /// <summary>
    /// Has an empty body, so any Record15 range passes without a check.
    /// </summary>
    internal static unsafe void NoOpAteRange(std.Record111* vector, std.Record15* first, std.Record15* last) {}

    /// <summary>
    /// Returns the same 40-byte-element cap used by AllocateAtgBlock.
    /// </summary>
    internal static unsafe ulong MaxAteSize(std.Record111* vector) => 461168601842738790UL;

    internal static unsafe App.ModelCore.MetadataAdditiveProperty* ReadJkTarget(std.jk* iterator) => *(App.ModelCore.MetadataAdditiveProperty**)iterator;

    internal static unsafe App.ModelCore.MetadataAdditiveProperty* AllocatePropertyBlock(std.sg* allocator, ulong _Count)
    {
        // Counts over the cap call pbz. The cap keeps _Count * 40 from wrapping past 64 bits.
        if (_Count > 461168601842738790UL) pbz();
        ulong size = _Count * 40UL;
        void* block;
        if (size >= 4096UL)
            block = pgh(size);
        else if (size != 0UL)
            block = @new(size);
        else
            block = null;
        return (App.ModelCore.MetadataAdditiveProperty*)block;
    }

    internal static unsafe std.atg* CastAteToAtgAlt(std.Record111* vector) => (std.atg*)vector;

    /// <summary>
    /// Returns the same cap as MaxAteSize. The allocator is never read.
    /// </summary>
    internal static unsafe ulong MaxAtgSize(std.atg* allocator) => 461168601842738790UL;

    internal static unsafe std.atg* CastAthToAtgAlt(std.ath* value) => (std.atg*)value;

    /// <summary>
    /// Has an empty body, so any jk pair passes without a check.
    /// </summary>
    internal static unsafe void NoOpJkRange(std.jk* _First, std.jk* _Last) {}

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsPropertyLess(std.ky* comparer, App.ModelCore.MetadataAdditiveProperty* _Left, App.ModelCore.MetadataAdditiveProperty* _Right) => pif(_Left, _Right);

    /// <summary>
    /// Copies the 8-byte pointer held in the property slot into jk's leading field.
    /// AssignJkIteratorAlt is identical.
    /// </summary>
    internal static unsafe void AssignJkIterator(std.jk* _It, App.ModelCore.MetadataAdditiveProperty** _UIt) => *(long*)_It = *(long*)_UIt;

    internal static unsafe void AssignJkIteratorAlt(std.jk* _It, App.ModelCore.MetadataAdditiveProperty** _UIt) => *(long*)_It = *(long*)_UIt;

    /// <summary>
    /// Dereferences the count and delegates to AllocateAtgBlock, with the same cap and thresholds
    /// as AllocatePropertyArray.
    /// </summary>
    internal static unsafe std.Record15* AllocateAtgArray(std.atg* _Al, ulong* _Count) => AllocateAtgBlock(_Al, *_Count);

    internal static unsafe std.Record15* ReadAtfTarget(std.Record15** _It) => *_It;

    /// <summary>
    /// The allocator is unused. pff receives the destination first and the source value second.
    /// </summary>
    internal static unsafe void ConstructDfAt(std.DfAllocator* allocator, std.DfNode* _Ptr, std.DfNode* value) => pff(_Ptr, value);

    internal static unsafe std.DfNode** IdentityDfSlot(std.DfNode** _Arg) => _Arg;

    internal static unsafe std.Record15* AllocateAtgBlock(std.atg* allocator, ulong _Count)
    {
        if (_Count > 461168601842738790UL) pbz();
        ulong size = _Count * 40UL;
        void* block;
        if (size >= 4096UL)
            block = pgh(size);
        else if (size != 0UL)
            block = @new(size);
        else
            block = null;
        return (std.Record15*)block;
    }

    /// <summary>
    /// Writes the property pointer into jl's leading field, the same field InitJlFromProperty sets.
    /// </summary>
    internal static unsafe void StorePropertyIntoJl(std.jl* iterator, App.ModelCore.MetadataAdditiveProperty* _It) => *(App.ModelCore.MetadataAdditiveProperty**)iterator = _It;

    internal static unsafe App.ModelCore.MetadataAdditiveProperty** IdentityPropertySlot(App.ModelCore.MetadataAdditiveProperty** _Arg) => _Arg;

    internal static unsafe App.ModelCore.MetadataAdditiveProperty** IdentityPropertySlotAlt(App.ModelCore.MetadataAdditiveProperty** _Arg) => _Arg;

    internal static unsafe std.Record15* IdentityAtfValue(std.Record15* _Val) => _Val;

    internal static unsafe std.Record15* IdentityAtfArg(std.Record15* _Arg) => _Arg;

    internal static unsafe std.DfNode* IdentityDfArg(std.DfNode* _Arg) => _Arg;

    /// <summary>
    /// Has a body identical to ConstructDfAt: pff gets destination then value, and the allocator is
    /// ignored.
    /// </summary>
    internal static unsafe void ConstructDfAtAlt(std.DfAllocator* allocator, std.DfNode* _Ptr, std.DfNode* value) => pff(_Ptr, value);

    /// <summary>
    /// Passes destination then value to adkx. The allocator is never read.
    /// </summary>
    internal static unsafe void ConstructPropertyAt(std.sg* allocator, App.ModelCore.MetadataAdditiveProperty* _Ptr, App.ModelCore.MetadataAdditiveProperty* value) => adkx(_Ptr, value);
}

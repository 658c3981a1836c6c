internal unsafe partial class Module1
{
    /// <summary>
    /// Exchanges the two sbyte values through a temporary. If both pointers name the same byte, the
    /// value goes into _Tmp, is written back twice and ends unchanged.
    /// </summary>
    internal static unsafe void SwapSbyte(sbyte* _Left, sbyte* _Right)
    {
        sbyte _Tmp = *_Left;
        *_Left = *_Right;
        *_Right = _Tmp;
    }

    /// <summary>
    /// Computes one round of 64-bit FNV-1a over the single byte that stores the bool. It XORs the
    /// offset basis 14695981039346656037 with that byte, then multiplies by the FNV prime
    /// 1099511628211. In the default unchecked context the product keeps only the low 64 bits. A
    /// bool stored as 1 hashes as (14695981039346656037 ^ 1) * 1099511628211; a bool stored as 0
    /// gives the basis times the prime.
    /// </summary>
    internal static unsafe ulong HashBoolFnv(bool* _Keyval)
    {
        return ((ulong)(((((14695981039346656037UL) ^ (ulong)(*((byte*)_Keyval)))) * (1099511628211UL))));
    }

    /// <summary>
    /// Uses the same arithmetic as HashBoolFnv, so both return the same hash for the same stored
    /// byte.
    /// </summary>
    internal static unsafe ulong HashBoolFnvAlt(bool* _Keyval)
    {
        return ((ulong)(((((14695981039346656037UL) ^ (ulong)(*((byte*)_Keyval)))) * (1099511628211UL))));
    }

    internal static unsafe global::std.AamPointer* PassAam(global::std.AamPointer* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Copies the Record107 pointer from the first pointer-sized field of a into the first field of
    /// b, then returns b. Only that field of b is written; anything after it in b is left as it
    /// was.
    /// </summary>
    internal static unsafe global::std.LyRange* CopyAdfToLy(global::std.Record107* a, global::std.LyRange* b)
    {
        *((global::std.Record107**)b) = *((global::std.Record107**)a);
        return ((global::std.LyRange*)(b));
    }

    /// <summary>
    /// Stores _Pnode in the first pointer-sized field of a and returns a, so the call can be
    /// chained. Only that first field of a changes.
    /// </summary>
    internal static unsafe global::std.mc* SetNodeLink(global::std.mc* a, global::std.Blob72B98* _Pnode, global::std.AamPointer* _Plist)
    {
        *((global::std.Blob72B98**)a) = (((global::std.Blob72B98*)(_Pnode)));
        return ((global::std.mc*)(a));
    }

    internal static unsafe char* AllocateChars(global::std.dz* _Al, ulong* _Count)
    {
        ulong _Size = ((ulong)(*((ulong*)_Count)));
        return AllocateChars(_Al, _Size);
    }

    internal static unsafe global::std.zu* PassZu(global::std.zu* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Writes the node pointer _Where into the first pointer-sized field of b and returns b.
    /// </summary>
    internal static unsafe global::std.zt* SetIteratorWhere(global::std.aaw* a, global::std.zt* b, global::std.AaxNode* _Where)
    {
        *((global::std.AaxNode**)b) = (((global::std.AaxNode*)(_Where)));
        return ((global::std.zt*)(b));
    }

    /// <summary>
    /// Reinterprets the pointer as AatPointer; the address does not change.
    /// </summary>
    internal static unsafe global::std.AatPointer* AsTreeNodeBase(global::std.AbbPointer* a)
    {
        return ((global::std.AatPointer*)(a));
    }

    /// <summary>
    /// Passes a, viewed as AatPointer, to sde and stores the pointer sde returns in the first
    /// pointer-sized field of a. sde is called before the store, so it sees a as it was on entry.
    /// </summary>
    internal static unsafe void ResetListHead(global::std.Blob16B21* a)
    {
        *((void**)a) = sde(((global::std.AatPointer*)(a)));
    }

    /// <summary>
    /// Stores _Pnode in the first pointer-sized field of a and returns a, as SetNodeLink does for
    /// its own types.
    /// </summary>
    internal static unsafe global::std.abc* SetLinkedNode(global::std.abc* a, global::std.AaxNode* _Pnode, global::std.aay* _Plist)
    {
        *((global::std.AaxNode**)a) = (((global::std.AaxNode*)(_Pnode)));
        return ((global::std.abc*)(a));
    }

    internal static unsafe global::std.sh* AsShHead(global::std.Blob16B22* a)
    {
        return ((global::std.sh*)(a));
    }

    /// <summary>
    /// Reads the node pointer held in the first field of the iterator a and returns the address 16
    /// bytes past it, typed as zu. A node at address 4096 gives 4112. A null node pointer gives 16,
    /// so the iterator must hold a real node first.
    /// </summary>
    internal static unsafe global::std.zu* NodeValueAddress(global::std.zt* a)
    {
        return ((global::std.zu*)(*((byte**)a) + 16));
    }

    /// <summary>
    /// Pointer cast with no runtime type check. The address comes back unchanged, so p must already
    /// point to an ij object.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.ij* AsIjObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ij*)(p));
    }

    /// <summary>
    /// Returns the abe pointer stored in the first pointer-sized field of the record; the record
    /// itself is not modified.
    /// </summary>
    internal static unsafe global::std.abe* GetAbeFromYe(global::std.Record65* a)
    {
        return ((global::std.abe*)(*((global::std.abe**)a)));
    }

    /// <summary>
    /// Calls sdz with the arguments in swapped order: A_0, cast to jc, goes first and a goes
    /// second. Both have the same type after the cast, so the compiler would not catch them being
    /// swapped.
    /// </summary>
    internal static unsafe void LinkJcObject(global::App.ModelCore.Object.jc* a, void* A_0)
    {
        sdz(((global::App.ModelCore.Object.jc*)(A_0)), a);
    }

    /// <summary>
    /// Unchecked pointer cast; p must already refer to a jc object.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.jc* AsJcObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.jc*)(p));
    }

    /// <summary>
    /// Reads the NodeAbg pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.NodeAbg* GetAbgFromAbf(global::std.Record63* a)
    {
        return ((global::std.NodeAbg*)(*((global::std.NodeAbg**)a)));
    }

    /// <summary>
    /// Like LinkJcObject, passes A_0 (cast to jd) to rru as the first argument and a as the second.
    /// </summary>
    internal static unsafe void LinkJdObject(global::App.ModelCore.Object.jd* a, void* A_0)
    {
        rru(((global::App.ModelCore.Object.jd*)(A_0)), a);
    }

    internal static unsafe global::App.ModelCore.ColorCorrection* PassColorCorrection(global::App.ModelCore.ColorCorrection* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unchecked pointer cast; p must already refer to a jd object.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.jd* AsJdObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.jd*)(p));
    }

    /// <summary>
    /// Reads the abi pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.abi* GetAbiFromAbh(global::std.Record45* a)
    {
        return ((global::std.abi*)(*((global::std.abi**)a)));
    }

    internal static unsafe global::App.ModelCore.Object.ii* AsIiObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ii*)(p));
    }

    /// <summary>
    /// Reads the abj pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.abj* GetAbjFromYc(global::std.Record60* a)
    {
        return ((global::std.abj*)(*((global::std.abj**)a)));
    }

    /// <summary>
    /// Unchecked pointer cast; p must already refer to an hv object.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.hv* AsHvObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.hv*)(p));
    }

    /// <summary>
    /// Compares only the first pointer-sized field of each record, so two records are equal exactly
    /// when they hold the same address. Records pointing to different objects with equal contents
    /// compare unequal. The U1 marshalling attribute makes the bool result cross interop as a
    /// single byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualXo(global::std.Record53* _Left, global::std.Record53* _Right)
    {
        return ((*((global::std.Record53**)_Left) == *((global::std.Record53**)_Right)) ? true : false);
    }

    /// <summary>
    /// Reads the abk pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.abk* GetAbkFromXo(global::std.Record53* a)
    {
        return ((global::std.abk*)(*((global::std.abk**)a)));
    }

    internal static unsafe global::std.pg* PassPg(global::std.pg* _Arg)
    {
        return _Arg;
    }

    internal static unsafe sbyte** PassSbytePtr(sbyte** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns a constant that does not depend on a. 256204778801521550 is ulong.MaxValue divided
    /// by 72, rounded down (256204778801521550 * 72 = 18446744073709551600). AllocateAalNodes
    /// checks the same limit before it multiplies by 72.
    /// </summary>
    internal static unsafe ulong MaxCountOx(global::std.Blob16B09* a)
    {
        return 256204778801521550UL;
    }

    /// <summary>
    /// Returns the same constant as MaxCountOx.
    /// </summary>
    internal static unsafe ulong MaxCountSd(global::std.sd* A_0)
    {
        return 256204778801521550UL;
    }

    /// <summary>
    /// 576460752303423487 is ulong.MaxValue divided by 32, rounded down. That count times 32 is
    /// 18446744073709551584, which still fits in a ulong.
    /// </summary>
    internal static unsafe ulong MaxCountSh(global::std.sh* A_0)
    {
        return 576460752303423487UL;
    }

    /// <summary>
    /// Returns the same constant as MaxCountOx.
    /// </summary>
    internal static unsafe ulong MaxCountSk(global::std.sk* A_0)
    {
        return 256204778801521550UL;
    }

    /// <summary>
    /// Turns an element count into a byte count at 40 bytes per element. 461168601842738790 is the
    /// largest count whose product with 40 fits in a ulong: 461168601842738790 * 40 =
    /// 18446744073709551600. Any larger count is passed to pbz before the multiply. Example: 3
    /// elements give 120 bytes.
    /// </summary>
    internal static ulong ByteCountFor40(ulong _Count)
    {
        if (461168601842738790 < _Count)
        {
            pbz();
        }
        return ((ulong)(_Count * 40));
    }

    /// <summary>
    /// Reinterprets the holder's address as pg without changing it.
    /// </summary>
    internal static unsafe global::std.pg* AsPgPointer(global::std.BytePointerHolder* a)
    {
        return ((global::std.pg*)(a));
    }

    /// <summary>
    /// Returns ulong.MaxValue regardless of the argument.
    /// </summary>
    internal static unsafe ulong MaxValuePg(global::std.pg* A_0)
    {
        return 18446744073709551615UL;
    }

    /// <summary>
    /// Returns the sbyte pointer stored at _It, dereferencing once.
    /// </summary>
    internal static unsafe sbyte* DerefSbytePtr(sbyte** _It)
    {
        return *_It;
    }

    internal static unsafe global::std.ea* PassEa(global::std.ea* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Unchecked pointer cast; p must already refer to an hw object.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.hw* AsHwObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.hw*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record69.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualXq(global::std.Record69* _Left, global::std.Record69* _Right)
    {
        return ((*((global::std.Record69**)_Left) == *((global::std.Record69**)_Right)) ? true : false);
    }

    /// <summary>
    /// Reads the Record01 pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.Record01* GetAbmFromXq(global::std.Record69* a)
    {
        return ((global::std.Record01*)(*((global::std.Record01**)a)));
    }

    /// <summary>
    /// Unchecked pointer cast; p must already refer to a LongStringObject.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.LongStringObject* AsLongStringObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.LongStringObject*)(p));
    }

    /// <summary>
    /// Reads the Record38 pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.Record38* GetAboFromAbn(global::std.Record73* a)
    {
        return ((global::std.Record38*)(*((global::std.Record38**)a)));
    }

    internal static unsafe global::App.ModelCore.Object.ie* AsIeObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ie*)(p));
    }

    /// <summary>
    /// Reads the Record04 pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.Record04* GetAbpFromXw(global::std.Record72* a)
    {
        return ((global::std.Record04*)(*((global::std.Record04**)a)));
    }

    internal static unsafe global::App.ModelCore.Object.im* AsImObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.im*)(p));
    }

    internal static unsafe global::App.ModelCore.Object.il* AsIlObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.il*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record47.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualWo(global::std.Record47* _Left, global::std.Record47* _Right)
    {
        return ((*((global::std.Record47**)_Left) == *((global::std.Record47**)_Right)) ? true : false);
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record55.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualWq(global::std.Record55* _Left, global::std.Record55* _Right)
    {
        return ((*((global::std.Record55**)_Left) == *((global::std.Record55**)_Right)) ? true : false);
    }

    /// <summary>
    /// Turns an element count into a byte count at 8 bytes per element. 2305843009213693951 * 8 =
    /// 18446744073709551608 is the largest product that fits in a ulong. Larger counts go to pbz
    /// first. Example: 10 elements give 80 bytes.
    /// </summary>
    internal static ulong ByteCountFor8(ulong _Count)
    {
        if (2305843009213693951 < _Count)
        {
            pbz();
        }
        return ((ulong)(_Count * 8));
    }

    /// <summary>
    /// Views both handles as Record105 and lets qnc decide equality, so whatever qnc compares in a
    /// Record105 decides the result here. AreEqualHl, AreEqualHm and AreEqualJi work the same way.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualOh(global::App.ModelCore.ModelHandleOh* lhs, global::App.ModelCore.ModelHandleOh* rhs)
    {
        return qnc(((global::std.Record105*)(lhs)), ((global::std.Record105*)(rhs)));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record58.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualWs(global::std.Record58* _Left, global::std.Record58* _Right)
    {
        return ((*((global::std.Record58**)_Left) == *((global::std.Record58**)_Right)) ? true : false);
    }

    internal static unsafe byte* AllocateBytes(global::std.pg* a, ulong _Count)
    {
        return ((byte*)((((_Count < 4096) && (_Count != 0)) ? ((void*)(@new(_Count))) : ((void*)(_Count == 0 ? null : pgh(_Count))))));
    }

    /// <summary>
    /// Reads the byte count through _Count and makes the same three-way choice as AllocateBytes. No
    /// element size is multiplied in, so no limit check comes before it.
    /// </summary>
    internal static unsafe byte* AllocateBytesFromCount(global::std.pg* _Al, ulong* _Count)
    {
        ulong _Size = ((ulong)(*((ulong*)_Count)));
        return ((byte*)((((_Size < 4096) && (_Size != 0)) ? ((void*)(@new(_Size))) : ((void*)(_Size == 0 ? null : pgh(_Size))))));
    }

    internal static unsafe global::App.ModelCore.AdjLayerKey* PassAdjLayerKey(global::App.ModelCore.AdjLayerKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Has no effect; the pointer in *_Obj and the object it refers to are left untouched.
    /// </summary>
    internal static unsafe void ReleaseTb(global::std.Blob72B103** _Obj)
    {
    }

    internal static unsafe global::std.Blob72B112** PassRdPtr(global::std.Blob72B112** _Arg)
    {
        return _Arg;
    }

    internal static unsafe bool* PassBoolPtr(bool* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.piecewise_construct_t* PassPiecewiseTag(global::std.piecewise_construct_t* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.de* PassDe(global::std.de* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer held in *a into *_Obj, so both slots then refer to the same Blob72B112.
    /// Nothing is counted or released.
    /// </summary>
    internal static unsafe void AssignRdPtr(global::std.Blob72B112** _Obj, global::std.Blob72B112** a)
    {
        *((global::std.Blob72B112**)_Obj) = (((global::std.Blob72B112*)(*((global::std.Blob72B112**)a))));
    }

    /// <summary>
    /// Stores *_New_val in *_Val and returns the pointer that was there before. The old value is
    /// saved in _Result first; reversing the two steps would lose it. When both arguments name the
    /// same slot, the slot keeps its value and that value is returned.
    /// </summary>
    internal static unsafe global::std.Blob72B112* ExchangeRdPtr(global::std.Blob72B112** _Val, global::std.Blob72B112** _New_val)
    {
        global::std.Blob72B112* _Result = (((global::std.Blob72B112*)(*((global::std.Blob72B112**)_Val))));
        *((global::std.Blob72B112**)_Val) = (((global::std.Blob72B112*)(*((global::std.Blob72B112**)_New_val))));
        return _Result;
    }

    /// <summary>
    /// Orders keys by the int in their first four bytes, using strict less-than. 3 against 5 gives
    /// true and 5 against 3 gives false. Two keys whose first ints are both 4 are neither less than
    /// the other, so an ordered container treats them as equivalent. Bytes after the first int play
    /// no part in the ordering.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessLocalAdjLayerKey(global::std.td* a, global::App.ModelCore.LocalAdjLayerKey* _Left, global::App.ModelCore.LocalAdjLayerKey* _Right)
    {
        return ((*((int*)_Left) < *((int*)_Right)) ? true : false);
    }

    /// <summary>
    /// Uses the same first-int ordering as LessLocalAdjLayerKey, here for VariantKey.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessVariantKey(global::std.tk* a, global::App.ModelCore.VariantKey* _Left, global::App.ModelCore.VariantKey* _Right)
    {
        return ((*((int*)_Left) < *((int*)_Right)) ? true : false);
    }

    /// <summary>
    /// Empty like ReleaseTb; *_Obj is neither read nor changed.
    /// </summary>
    internal static unsafe void ReleaseTa(global::std.Blob72B101** _Obj)
    {
    }

    internal static unsafe global::std.rs* PassRsAlt(global::std.rs* a)
    {
        return ((global::std.rs*)(a));
    }

    internal static unsafe global::std.sa* PassSa(global::std.sa* a)
    {
        return ((global::std.sa*)(a));
    }

    /// <summary>
    /// Uses the same first-int ordering as LessLocalAdjLayerKey, here for ImageKey.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessImageKey(global::std.ts* a, global::App.ModelCore.ImageKey* _Left, global::App.ModelCore.ImageKey* _Right)
    {
        return ((*((int*)_Left) < *((int*)_Right)) ? true : false);
    }

    internal static unsafe void ReleaseSz(global::std.Blob72B109** _Obj)
    {
    }

    internal static unsafe global::std.sk* PassSk(global::std.sk* a)
    {
        return ((global::std.sk*)(a));
    }

    /// <summary>
    /// Does the same read-then-overwrite exchange as ExchangeRdPtr, here for Blob32B99 pointers.
    /// </summary>
    internal static unsafe global::std.Blob32B99* ExchangeRhPtr(global::std.Blob32B99** _Val, global::std.Blob32B99** _New_val)
    {
        global::std.Blob32B99* _Result = (((global::std.Blob32B99*)(*((global::std.Blob32B99**)_Val))));
        *((global::std.Blob32B99**)_Val) = (((global::std.Blob32B99*)(*((global::std.Blob32B99**)_New_val))));
        return _Result;
    }

    /// <summary>
    /// Frees _Ptr with delete, always passing a size of 32 bytes. The size does not vary from call
    /// to call.
    /// </summary>
    internal static unsafe void DeallocateRh(global::std.sh* _Al, global::std.Blob32B99* _Ptr)
    {
        delete(((void*)(_Ptr)), ((ulong)(32)));
    }

    internal static unsafe void ReleaseRh(global::std.Blob32B99** _Obj)
    {
    }

    /// <summary>
    /// Unchecked pointer cast; p must already refer to an ia object.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object.ia* AsIaObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ia*)(p));
    }

    internal static unsafe global::App.ModelCore.Object.ib* AsIbObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ib*)(p));
    }

    internal static unsafe global::App.ModelCore.Object.ic* AsIcObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ic*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record72.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualXw(global::std.Record72* _Left, global::std.Record72* _Right)
    {
        return ((*((global::std.Record72**)_Left) == *((global::std.Record72**)_Right)) ? true : false);
    }

    internal static unsafe global::App.ModelCore.Object.ig* AsIgObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ig*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record62.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualXy(global::std.Record62* _Left, global::std.Record62* _Right)
    {
        return ((*((global::std.Record62**)_Left) == *((global::std.Record62**)_Right)) ? true : false);
    }

    /// <summary>
    /// Reads the abs pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.abs* GetAbsFromXy(global::std.Record62* a)
    {
        return ((global::std.abs*)(*((global::std.abs**)a)));
    }

    /// <summary>
    /// Equality is decided by qnc on both handles viewed as Record105, as in AreEqualOh.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualHl(global::App.ModelCore.ModelHandleHl* lhs, global::App.ModelCore.ModelHandleHl* rhs)
    {
        return qnc(((global::std.Record105*)(lhs)), ((global::std.Record105*)(rhs)));
    }

    internal static unsafe global::App.ModelCore.Object.ih* AsIhObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ih*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record54.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualYa(global::std.Record54* _Left, global::std.Record54* _Right)
    {
        return ((*((global::std.Record54**)_Left) == *((global::std.Record54**)_Right)) ? true : false);
    }

    internal static unsafe global::std.abt* GetAbtFromYa(global::std.Record54* a)
    {
        return ((global::std.abt*)(*((global::std.abt**)a)));
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualHm(global::App.ModelCore.ModelHandleHm* lhs, global::App.ModelCore.ModelHandleHm* rhs)
    {
        return qnc(((global::std.Record105*)(lhs)), ((global::std.Record105*)(rhs)));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record60.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualYc(global::std.Record60* _Left, global::std.Record60* _Right)
    {
        return ((*((global::std.Record60**)_Left) == *((global::std.Record60**)_Right)) ? true : false);
    }

    /// <summary>
    /// Returns a unchanged; _Al is not copied into it.
    /// </summary>
    internal static unsafe global::std.pg* PassPgAlloc(global::std.pg* a, global::std.pg* _Al)
    {
        return ((global::std.pg*)(a));
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualYe(global::std.Record65* _Left, global::std.Record65* _Right)
    {
        return ((*((global::std.Record65**)_Left) == *((global::std.Record65**)_Right)) ? true : false);
    }

    internal static unsafe global::App.ModelCore.Object.ik* AsIkObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.ik*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record70.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualYg(global::std.Record70* _Left, global::std.Record70* _Right)
    {
        return ((*((global::std.Record70**)_Left) == *((global::std.Record70**)_Right)) ? true : false);
    }

    internal static unsafe global::std.Record02* GetAbuFromYg(global::std.Record70* a)
    {
        return ((global::std.Record02*)(*((global::std.Record02**)a)));
    }

    internal static unsafe global::App.ModelCore.Object.io* AsIoObject(global::App.ModelCore.Object.ObjectBase* p)
    {
        return ((global::App.ModelCore.Object.io*)(p));
    }

    /// <summary>
    /// Applies the same first-field address test as AreEqualXo, here to Record48 and Record56 in
    /// the next method.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualXb(global::std.Record48* _Left, global::std.Record48* _Right)
    {
        return ((*((global::std.Record48**)_Left) == *((global::std.Record48**)_Right)) ? true : false);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualXd(global::std.Record56* _Left, global::std.Record56* _Right)
    {
        return ((*((global::std.Record56**)_Left) == *((global::std.Record56**)_Right)) ? true : false);
    }

    [return: global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AreEqualJi(global::App.ModelCore.ModelHandleJi* lhs, global::App.ModelCore.ModelHandleJi* rhs)
    {
        return qnc(((global::std.Record105*)(lhs)), ((global::std.Record105*)(rhs)));
    }

    internal static unsafe void ReleaseSy(global::std.Blob72B102** _Obj)
    {
    }

    internal static unsafe global::std.sn* PassSn(global::std.sn* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ReleaseTw(global::std.Blob56B110** _Obj)
    {
    }

    internal static unsafe global::App.ModelCore.Object** PassObjectPtr(global::App.ModelCore.Object** _Arg)
    {
        return _Arg;
    }

    internal static unsafe char* AllocateChars(global::std.dz* a, ulong _Count)
    {
        if (9223372036854775807UL < _Count)
        {
            pbz();
        }
        ulong _Size = ((ulong)(_Count * 2));
        return ((char*)((((_Size < 4096) && (_Size != 0)) ? ((void*)(@new(_Size))) : ((void*)(_Size == 0 ? null : pgh(_Size))))));
    }

    internal static unsafe char** PassCharPtr(char** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.ts* PassTs(global::std.ts* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record14* PassTu(global::std.Record14* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Reads the first 8 bytes of a as the key and passes that key and _Val to sya, with a viewed
    /// as sm. The key comes from a itself, not from _Val.
    /// </summary>
    internal static unsafe global::std.Blob56B110* InsertTuValue(global::std.Blob16B17* a, global::std.Record14* _Val)
    {
        ulong _Keyval = ((ulong)(*((ulong*)a)));
        return sya(((global::std.sm*)(a)), _Keyval, _Val);
    }

    internal static unsafe sbyte** PassSbytePtrAlt(sbyte** _Ptr)
    {
        return _Ptr;
    }

    /// <summary>
    /// Dereferences once and returns the sbyte** stored at _Val.
    /// </summary>
    internal static unsafe sbyte** GetSbytePtrFromPtr(sbyte*** _Val)
    {
        return *_Val;
    }

    /// <summary>
    /// Copies the pointer *a into *_Obj; no other memory is written.
    /// </summary>
    internal static unsafe void AssignSbytePtr(sbyte** _Obj, sbyte** a)
    {
        *((sbyte**)_Obj) = (((sbyte*)(*((sbyte**)a))));
    }

    /// <summary>
    /// Does the same pointer copy as AssignSbytePtr, writing *a into *_Ptr.
    /// </summary>
    internal static unsafe void AssignSbytePtrWithAlloc(global::std.uc* __unnamed000, sbyte** _Ptr, sbyte** a)
    {
        *((sbyte**)_Ptr) = (((sbyte*)(*((sbyte**)a))));
    }

    internal static unsafe global::std.Record07* PassRk(global::std.Record07* _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob72B112** PassRdPtrAlt(global::std.Blob72B112** _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob72B101** PassTaPtr(global::std.Blob72B101** _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob72B101** PassTaPtrArg(global::std.Blob72B101** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record05* PassRj(global::std.Record05* _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob72B109** PassSzPtr(global::std.Blob72B109** _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob72B109** PassSzPtrArg(global::std.Blob72B109** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record13* PassRq(global::std.Record13* _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob32B99** PassRhPtr(global::std.Blob32B99** _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob32B99** PassRhPtrArg(global::std.Blob32B99** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record06* PassRn(global::std.Record06* _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob56B110** PassTwPtr(global::std.Blob56B110** _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob56B110** PassTwPtrArg(global::std.Blob56B110** _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Blob72B103** PassTbPtr(global::std.Blob72B103** _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.Blob72B103** PassTbPtrArg(global::std.Blob72B103** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copies the pointer *a into *_Obj, as AssignRdPtr does, here for Blob72B102.
    /// </summary>
    internal static unsafe void AssignSyPtr(global::std.Blob72B102** _Obj, global::std.Blob72B102** a)
    {
        *((global::std.Blob72B102**)_Obj) = (((global::std.Blob72B102*)(*((global::std.Blob72B102**)a))));
    }

    internal static unsafe global::App.ModelCore.LocalAdjLayerKey* PassLocalAdjLayerKey(global::App.ModelCore.LocalAdjLayerKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the key pointer b, not a copy of the key, in the first field of a and returns a.
    /// Reading through a afterwards sees any later change to that key.
    /// </summary>
    internal static unsafe global::std.Record84* SetLocalAdjLayerKey(global::std.Record84* a, global::App.ModelCore.LocalAdjLayerKey* b)
    {
        *((global::App.ModelCore.LocalAdjLayerKey**)a) = (((global::App.ModelCore.LocalAdjLayerKey*)(b)));
        return ((global::std.Record84*)(a));
    }

    /// <summary>
    /// Stores the AdjLayerKey pointer b in the first field of a and returns a, as
    /// SetLocalAdjLayerKey does.
    /// </summary>
    internal static unsafe global::std.Record81* SetAdjLayerKeyA(global::std.Record81* a, global::App.ModelCore.AdjLayerKey* b)
    {
        *((global::App.ModelCore.AdjLayerKey**)a) = (((global::App.ModelCore.AdjLayerKey*)(b)));
        return ((global::std.Record81*)(a));
    }

    internal static unsafe global::App.ModelCore.AdjLayerKey* PassAdjLayerKeyAlt(global::App.ModelCore.AdjLayerKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does the same pointer store as SetAdjLayerKeyA, here into a Record80.
    /// </summary>
    internal static unsafe global::std.Record80* SetAdjLayerKeyB(global::std.Record80* a, global::App.ModelCore.AdjLayerKey* b)
    {
        *((global::App.ModelCore.AdjLayerKey**)a) = (((global::App.ModelCore.AdjLayerKey*)(b)));
        return ((global::std.Record80*)(a));
    }

    internal static unsafe global::App.ModelCore.VariantKey* PassVariantKey(global::App.ModelCore.VariantKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the VariantKey pointer b in the first field of a and returns a.
    /// </summary>
    internal static unsafe global::std.Record96* SetVariantKeyA(global::std.Record96* a, global::App.ModelCore.VariantKey* b)
    {
        *((global::App.ModelCore.VariantKey**)a) = (((global::App.ModelCore.VariantKey*)(b)));
        return ((global::std.Record96*)(a));
    }

    internal static unsafe global::App.ModelCore.VariantKey* PassVariantKeyAlt(global::App.ModelCore.VariantKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Does the same pointer store as SetVariantKeyA, here into a Record95.
    /// </summary>
    internal static unsafe global::std.Record95* SetVariantKeyB(global::std.Record95* a, global::App.ModelCore.VariantKey* b)
    {
        *((global::App.ModelCore.VariantKey**)a) = (((global::App.ModelCore.VariantKey*)(b)));
        return ((global::std.Record95*)(a));
    }

    internal static unsafe global::App.ModelCore.ImageKey* PassImageKey(global::App.ModelCore.ImageKey* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the ImageKey pointer b in the first field of a and returns a.
    /// </summary>
    internal static unsafe global::std.Record83* SetImageKey(global::std.Record83* a, global::App.ModelCore.ImageKey* b)
    {
        *((global::App.ModelCore.ImageKey**)a) = (((global::App.ModelCore.ImageKey*)(b)));
        return ((global::std.Record83*)(a));
    }

    /// <summary>
    /// Returns the Object pointer stored at _It, dereferencing once.
    /// </summary>
    internal static unsafe global::App.ModelCore.Object* GetObjectFromPtr(global::App.ModelCore.Object** _It)
    {
        return *_It;
    }

    internal static unsafe global::std.td* PassTd(global::std.td* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.tk* PassTk(global::std.tk* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.ts* PassTsAlt(global::std.ts* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// _New_val is typed void** but is read as a slot holding a Blob72B102 pointer, so it must
    /// point at such a slot. It keeps the read-before-write order of ExchangeRdPtr.
    /// </summary>
    internal static unsafe global::std.Blob72B102* ExchangeSyPtr(global::std.Blob72B102** _Val, void** _New_val)
    {
        global::std.Blob72B102* _Result = (((global::std.Blob72B102*)(*((global::std.Blob72B102**)_Val))));
        *((global::std.Blob72B102**)_Val) = (((global::std.Blob72B102*)(*((global::std.Blob72B102**)_New_val))));
        return _Result;
    }

    /// <summary>
    /// Does the same exchange as ExchangeSyPtr, here for Blob72B109 pointers.
    /// </summary>
    internal static unsafe global::std.Blob72B109* ExchangeSzPtr(global::std.Blob72B109** _Val, void** _New_val)
    {
        global::std.Blob72B109* _Result = (((global::std.Blob72B109*)(*((global::std.Blob72B109**)_Val))));
        *((global::std.Blob72B109**)_Val) = (((global::std.Blob72B109*)(*((global::std.Blob72B109**)_New_val))));
        return _Result;
    }

    /// <summary>
    /// Does the same exchange as ExchangeSyPtr, here for Blob72B101 pointers.
    /// </summary>
    internal static unsafe global::std.Blob72B101* ExchangeTaPtr(global::std.Blob72B101** _Val, void** _New_val)
    {
        global::std.Blob72B101* _Result = (((global::std.Blob72B101*)(*((global::std.Blob72B101**)_Val))));
        *((global::std.Blob72B101**)_Val) = (((global::std.Blob72B101*)(*((global::std.Blob72B101**)_New_val))));
        return _Result;
    }

    /// <summary>
    /// Does the same exchange as ExchangeSyPtr, here for Blob72B103 pointers.
    /// </summary>
    internal static unsafe global::std.Blob72B103* ExchangeTbPtr(global::std.Blob72B103** _Val, void** _New_val)
    {
        global::std.Blob72B103* _Result = (((global::std.Blob72B103*)(*((global::std.Blob72B103**)_Val))));
        *((global::std.Blob72B103**)_Val) = (((global::std.Blob72B103*)(*((global::std.Blob72B103**)_New_val))));
        return _Result;
    }

    /// <summary>
    /// Does the same exchange as ExchangeSyPtr, here for Blob56B110 pointers.
    /// </summary>
    internal static unsafe global::std.Blob56B110* ExchangeTwPtr(global::std.Blob56B110** _Val, void** _New_val)
    {
        global::std.Blob56B110* _Result = (((global::std.Blob56B110*)(*((global::std.Blob56B110**)_Val))));
        *((global::std.Blob56B110**)_Val) = (((global::std.Blob56B110*)(*((global::std.Blob56B110**)_New_val))));
        return _Result;
    }

    internal static unsafe global::App.ModelCore.AdjLayerKey* PassAdjLayerKeyB(global::App.ModelCore.AdjLayerKey* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body; neither argument is read or changed.
    /// </summary>
    internal static unsafe void ReleaseAdjLayerKey(global::std.sh* __unnamed000, global::App.ModelCore.AdjLayerKey* _Ptr)
    {
    }

    /// <summary>
    /// Does the same exchange as ExchangeSyPtr, here for Blob32B99 pointers.
    /// </summary>
    internal static unsafe global::std.Blob32B99* ExchangeRhPtrAlt(global::std.Blob32B99** _Val, void** _New_val)
    {
        global::std.Blob32B99* _Result = (((global::std.Blob32B99*)(*((global::std.Blob32B99**)_Val))));
        *((global::std.Blob32B99**)_Val) = (((global::std.Blob32B99*)(*((global::std.Blob32B99**)_New_val))));
        return _Result;
    }

    internal static unsafe global::std.Record56* PassXd(global::std.Record56* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record48* PassXb(global::std.Record48* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record70* PassYg(global::std.Record70* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record65* PassYe(global::std.Record65* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record60* PassYc(global::std.Record60* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record54* PassYa(global::std.Record54* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record62* PassXy(global::std.Record62* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record72* PassXw(global::std.Record72* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record58* PassWs(global::std.Record58* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record55* PassWq(global::std.Record55* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record47* PassWo(global::std.Record47* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record69* PassXq(global::std.Record69* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.Record53* PassXo(global::std.Record53* _Arg)
    {
        return _Arg;
    }

    internal static unsafe global::std.aay* PassAay(global::std.aay* _Val)
    {
        return _Val;
    }

    internal static unsafe global::std.sh* AsShFromTq(global::std.tq* a)
    {
        return ((global::std.sh*)(a));
    }

    internal static unsafe global::std.pg* AsPgFromTx(global::std.tx* a)
    {
        return ((global::std.pg*)(a));
    }

    /// <summary>
    /// Swaps the xe pointers held in the two slots through ptrTemp. The objects themselves stay
    /// where they are; only the slot contents trade places. If both arguments name the same slot,
    /// its value is left unchanged.
    /// </summary>
    internal static unsafe void SwapXe(global::std.xe** _Left, global::std.xe** _Right)
    {
        global::std.xe* ptrTemp = *((global::std.xe**)_Left);
        *((global::std.xe**)_Left) = (((global::std.xe*)(*((global::std.xe**)_Right))));
        *((global::std.xe**)_Right) = (((global::std.xe*)(ptrTemp)));
    }

    /// <summary>
    /// Swaps the two _Ref_count_base pointers the same way. No count stored in either object is
    /// read or changed.
    /// </summary>
    internal static unsafe void SwapRefCountBase(global::std._Ref_count_base** _Left, global::std._Ref_count_base** _Right)
    {
        global::std._Ref_count_base* ptrTemp = *((global::std._Ref_count_base**)_Left);
        *((global::std._Ref_count_base**)_Left) = (((global::std._Ref_count_base*)(*((global::std._Ref_count_base**)_Right))));
        *((global::std._Ref_count_base**)_Right) = (((global::std._Ref_count_base*)(ptrTemp)));
    }

    /// <summary>
    /// Uses the same three-step pointer swap as SwapXe, here for xc.
    /// </summary>
    internal static unsafe void SwapXc(global::std.xc** _Left, global::std.xc** _Right)
    {
        global::std.xc* ptrTemp = *((global::std.xc**)_Left);
        *((global::std.xc**)_Left) = (((global::std.xc*)(*((global::std.xc**)_Right))));
        *((global::std.xc**)_Right) = (((global::std.xc*)(ptrTemp)));
    }

    /// <summary>
    /// Uses the same three-step pointer swap as SwapXe, here for Record02.
    /// </summary>
    internal static unsafe void SwapAbu(global::std.Record02** _Left, global::std.Record02** _Right)
    {
        global::std.Record02* ptrTemp = *((global::std.Record02**)_Left);
        *((global::std.Record02**)_Left) = (((global::std.Record02*)(*((global::std.Record02**)_Right))));
        *((global::std.Record02**)_Right) = (((global::std.Record02*)(ptrTemp)));
    }

    internal static unsafe void SwapAbe(global::std.abe** _Left, global::std.abe** _Right)
    {
        global::std.abe* ptrTemp = *((global::std.abe**)_Left);
        *((global::std.abe**)_Left) = (((global::std.abe*)(*((global::std.abe**)_Right))));
        *((global::std.abe**)_Right) = (((global::std.abe*)(ptrTemp)));
    }

    internal static unsafe void SwapAbj(global::std.abj** _Left, global::std.abj** _Right)
    {
        global::std.abj* ptrTemp = *((global::std.abj**)_Left);
        *((global::std.abj**)_Left) = (((global::std.abj*)(*((global::std.abj**)_Right))));
        *((global::std.abj**)_Right) = (((global::std.abj*)(ptrTemp)));
    }

    internal static unsafe void SwapAbt(global::std.abt** _Left, global::std.abt** _Right)
    {
        global::std.abt* ptrTemp = *((global::std.abt**)_Left);
        *((global::std.abt**)_Left) = (((global::std.abt*)(*((global::std.abt**)_Right))));
        *((global::std.abt**)_Right) = (((global::std.abt*)(ptrTemp)));
    }

    internal static unsafe void SwapAbs(global::std.abs** _Left, global::std.abs** _Right)
    {
        global::std.abs* ptrTemp = *((global::std.abs**)_Left);
        *((global::std.abs**)_Left) = (((global::std.abs*)(*((global::std.abs**)_Right))));
        *((global::std.abs**)_Right) = (((global::std.abs*)(ptrTemp)));
    }

    internal static unsafe void SwapAbp(global::std.Record04** _Left, global::std.Record04** _Right)
    {
        global::std.Record04* ptrTemp = *((global::std.Record04**)_Left);
        *((global::std.Record04**)_Left) = (((global::std.Record04*)(*((global::std.Record04**)_Right))));
        *((global::std.Record04**)_Right) = (((global::std.Record04*)(ptrTemp)));
    }

    /// <summary>
    /// Uses the same three-step pointer swap as SwapXe, here for wt.
    /// </summary>
    internal static unsafe void SwapWt(global::std.wt** _Left, global::std.wt** _Right)
    {
        global::std.wt* ptrTemp = *((global::std.wt**)_Left);
        *((global::std.wt**)_Left) = (((global::std.wt*)(*((global::std.wt**)_Right))));
        *((global::std.wt**)_Right) = (((global::std.wt*)(ptrTemp)));
    }

    internal static unsafe void SwapWr(global::std.wr** _Left, global::std.wr** _Right)
    {
        global::std.wr* ptrTemp = *((global::std.wr**)_Left);
        *((global::std.wr**)_Left) = (((global::std.wr*)(*((global::std.wr**)_Right))));
        *((global::std.wr**)_Right) = (((global::std.wr*)(ptrTemp)));
    }

    internal static unsafe void SwapWp(global::std.wp** _Left, global::std.wp** _Right)
    {
        global::std.wp* ptrTemp = *((global::std.wp**)_Left);
        *((global::std.wp**)_Left) = (((global::std.wp*)(*((global::std.wp**)_Right))));
        *((global::std.wp**)_Right) = (((global::std.wp*)(ptrTemp)));
    }

    internal static unsafe void SwapAbm(global::std.Record01** _Left, global::std.Record01** _Right)
    {
        global::std.Record01* ptrTemp = *((global::std.Record01**)_Left);
        *((global::std.Record01**)_Left) = (((global::std.Record01*)(*((global::std.Record01**)_Right))));
        *((global::std.Record01**)_Right) = (((global::std.Record01*)(ptrTemp)));
    }

    internal static unsafe void SwapAbk(global::std.abk** _Left, global::std.abk** _Right)
    {
        global::std.abk* ptrTemp = *((global::std.abk**)_Left);
        *((global::std.abk**)_Left) = (((global::std.abk*)(*((global::std.abk**)_Right))));
        *((global::std.abk**)_Right) = (((global::std.abk*)(ptrTemp)));
    }

    /// <summary>
    /// Uses the same three-step pointer swap as SwapXe, here for BytePointerHolder.
    /// </summary>
    internal static unsafe void SwapHq(global::std.BytePointerHolder** _Left, global::std.BytePointerHolder** _Right)
    {
        global::std.BytePointerHolder* ptrTemp = *((global::std.BytePointerHolder**)_Left);
        *((global::std.BytePointerHolder**)_Left) = (((global::std.BytePointerHolder*)(*((global::std.BytePointerHolder**)_Right))));
        *((global::std.BytePointerHolder**)_Right) = (((global::std.BytePointerHolder*)(ptrTemp)));
    }

    internal static unsafe global::std.sd* PassSd(global::std.sd* a)
    {
        return ((global::std.sd*)(a));
    }

    /// <summary>
    /// Reads the Record02 pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.Record02* GetAbuFromYh(global::std.yh* a)
    {
        return ((global::std.Record02*)(*((global::std.Record02**)a)));
    }

    internal static unsafe global::std.abe* GetAbeFromYf(global::std.yf* a)
    {
        return ((global::std.abe*)(*((global::std.abe**)a)));
    }

    /// <summary>
    /// Calls adov with both Buffer pointers viewed as Record74, with a first and A_0 second. It
    /// then returns a so the call can be chained.
    /// </summary>
    internal static unsafe global::App.ModelCore.Buffer* AdoptBuffer(global::App.ModelCore.Buffer* a, global::App.ModelCore.Buffer* A_0)
    {
        adov(((global::std.Record74*)(a)), ((global::std.Record74*)(A_0)));
        return a;
    }

    internal static unsafe global::std.abj* GetAbjFromYd(global::std.yd* a)
    {
        return ((global::std.abj*)(*((global::std.abj**)a)));
    }

    internal static unsafe global::std.abt* GetAbtFromYb(global::std.yb* a)
    {
        return ((global::std.abt*)(*((global::std.abt**)a)));
    }

    internal static unsafe global::std.abk* GetAbkFromXp(global::std.xp* a)
    {
        return ((global::std.abk*)(*((global::std.abk**)a)));
    }

    internal static unsafe global::std.abs* GetAbsFromXz(global::std.xz* a)
    {
        return ((global::std.abs*)(*((global::std.abs**)a)));
    }

    internal static unsafe global::std.Record04* GetAbpFromXx(global::std.xx* a)
    {
        return ((global::std.Record04*)(*((global::std.Record04**)a)));
    }

    internal static unsafe global::std.Record01* GetAbmFromXr(global::std.xr* a)
    {
        return ((global::std.Record01*)(*((global::std.Record01**)a)));
    }

    /// <summary>
    /// Views the pair as pf and passes it to prm.
    /// </summary>
    internal static unsafe void ReleaseStringIconPair(global::CaptureOne.Universal.StringIconPair* a)
    {
        prm(((global::CaptureOne.Universal.pf*)(a)));
    }

    /// <summary>
    /// Empty body; the argument is not read.
    /// </summary>
    internal static unsafe void ReleaseAcs(global::std.acs* a)
    {
    }

    internal static unsafe void ReleaseAcu(global::std.acu* a)
    {
    }

    internal static unsafe void ReleaseAdc(global::std.adc* a)
    {
    }

    /// <summary>
    /// Passes a unchanged to siq.
    /// </summary>
    internal static unsafe void ClearAdf(global::std.Record107* a)
    {
        siq(a);
    }

    internal static unsafe void ReleaseAdo(global::std.ado* a)
    {
    }

    /// <summary>
    /// Returns the address of a as AamPointer. AsTreeHead returns the same address typed as
    /// AatPointer.
    /// </summary>
    internal static unsafe global::std.AamPointer* AsListHead(global::std.Blob16B21* a)
    {
        return ((global::std.AamPointer*)(a));
    }

    internal static unsafe global::std.AatPointer* AsTreeHead(global::std.Blob16B21* a)
    {
        return ((global::std.AatPointer*)(a));
    }

    /// <summary>
    /// Returns the same constant as MaxCountSh.
    /// </summary>
    internal static unsafe ulong MaxCountOw(global::std.Blob16B22* a)
    {
        return 576460752303423487UL;
    }

    /// <summary>
    /// Copies the first pointer-sized field of a into b, typed as _Container_base0, and returns b.
    /// </summary>
    internal static unsafe global::std.zt* CopyIteratorValue(global::std.aaw* a, global::std.zt* b)
    {
        *((global::std._Container_base0**)b) = (((global::std._Container_base0*)(*((global::std._Container_base0**)a))));
        return ((global::std.zt*)(b));
    }

    internal static unsafe global::std.Blob72B98* AllocateAalNodes(global::std.AatPointer* a, ulong _Count)
    {
        if (256204778801521550 < _Count)
        {
            pbz();
        }
        ulong _Size = ((ulong)(_Count * 72));
        return ((global::std.Blob72B98*)(((_Size < 4096) && (_Size != 0)) ? ((void*)(@new(_Size))) : ((void*)(_Size == 0 ? null : pgh(_Size)))));
    }

    /// <summary>
    /// Returns long.MaxValue as a ulong, which is ulong.MaxValue divided by 2, rounded down.
    /// </summary>
    internal static unsafe ulong MaxSignedCount(global::std.BytePointerHolder* a)
    {
        return 9223372036854775807UL;
    }

    /// <summary>
    /// Returns the same constant as MaxCountOx; MaxCountSa below does too.
    /// </summary>
    internal static unsafe ulong MaxCountRs(global::std.rs* A_0)
    {
        return 256204778801521550UL;
    }

    internal static unsafe ulong MaxCountSa(global::std.sa* A_0)
    {
        return 256204778801521550UL;
    }

    internal static unsafe global::std.si* AsSiHead(global::std.uz* a)
    {
        return ((global::std.si*)(a));
    }

    /// <summary>
    /// Writes the node pointer A_0 into the first pointer-sized field of a and returns a;
    /// SetIteratorWhere does the same but writes into its second argument.
    /// </summary>
    internal static unsafe global::std.zt* SetIteratorNode(global::std.zt* a, global::std.AaxNode* A_0, global::std.aay* A_1)
    {
        *((global::std.AaxNode**)a) = (((global::std.AaxNode*)(A_0)));
        return ((global::std.zt*)(a));
    }

    /// <summary>
    /// Returns the same constant as MaxCountOx; MaxCountOu and MaxCountOv below do too.
    /// </summary>
    internal static unsafe ulong MaxCountOk(global::std.Blob16B10* a)
    {
        return 256204778801521550UL;
    }

    internal static unsafe ulong MaxCountOu(global::std.Blob16B08* a)
    {
        return 256204778801521550UL;
    }

    internal static unsafe ulong MaxCountOv(global::std.Blob16B16* a)
    {
        return 256204778801521550UL;
    }

    /// <summary>
    /// Reads the abi pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.abi* GetAbiFromAck(global::std.ack* a)
    {
        return ((global::std.abi*)(*((global::std.abi**)a)));
    }

    internal static unsafe global::std.NodeAbg* GetAbgFromAcj(global::std.acj* a)
    {
        return ((global::std.NodeAbg*)(*((global::std.NodeAbg**)a)));
    }

    /// <summary>
    /// Reinterprets the Record107 address as AefAllocator without changing it.
    /// </summary>
    internal static unsafe global::std.AefAllocator* AsAefFromAdf(global::std.Record107* a)
    {
        return ((global::std.AefAllocator*)(a));
    }

    /// <summary>
    /// Stores the SideCarID pointer A_0 in the first field of a and returns a.
    /// </summary>
    internal static unsafe global::std.LyRange* SetSideCarNode(global::std.LyRange* a, global::App.ModelCore.SideCarID* A_0, global::std._Container_base0* A_1)
    {
        *((global::App.ModelCore.SideCarID**)a) = (((global::App.ModelCore.SideCarID*)(A_0)));
        return a;
    }

    /// <summary>
    /// Stores _Parg in the first field of a and returns a, as SetSideCarNode does for LyRange.
    /// </summary>
    internal static unsafe global::std.aea* SetSideCarVector(global::std.aea* a, global::App.ModelCore.SideCarID* _Parg, global::std._Container_base0* _Pvector)
    {
        *((global::App.ModelCore.SideCarID**)a) = (((global::App.ModelCore.SideCarID*)(_Parg)));
        return a;
    }

    /// <summary>
    /// Reads the Record38 pointer held in the first pointer-sized field of a.
    /// </summary>
    internal static unsafe global::std.Record38* GetAboFromAdw(global::std.adw* a)
    {
        return ((global::std.Record38*)(*((global::std.Record38**)a)));
    }

    internal static unsafe global::std.AefAllocator* AsAefFromAeh(global::std.aeh* a)
    {
        return ((global::std.AefAllocator*)(a));
    }
}

/*
 * Low-level helpers that managed wrapper code uses over native model data. They cover pointer
 * identity and swap helpers, placement-new and exit-cleanup registration, allocation of note, line
 * and point blocks, and two-way mapping of color-correction types and scaling units. The note,
 * line and point helpers form a chain: a Record storage pointer is reinterpreted as its allocator
 * type, then a count is checked against a fixed maximum and turned into a byte size. The block
 * comes from pgh at 4096 bytes or more, from @new below that, and is null for zero. The enum
 * mappers come in five identical sets, A through E. Defining DEBUG here keeps the Debug.Fail calls
 * in the scaling-unit mappers compiled into this file, whatever the build configuration.
 */
#define DEBUG
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Security;
using App.ModelCoreWrapper;
using CaptureOne.Universal;
using ModelCore = App.ModelCore;
using Annotations = App.ModelCore.Annotations;

internal unsafe partial class Module1
{
	/// <summary>
	/// Binds to the entry point named in the attribute inside libstdc++.so.6, taking a pointer and
	/// a 64-bit size. SuppressUnmanagedCodeSecurity skips the managed security stack walk on each
	/// call, so callers must pass only pointers and sizes that the native side accepts.
	/// </summary>
	[SuppressUnmanagedCodeSecurity]
	[DllImport("libstdc++.so.6", EntryPoint = "_ZdlPvm")]
	[MethodImpl(MethodImplOptions.PreserveSig)]
	internal static extern void* delete([In] void* A_0, [In] ulong A_1);

	/// <summary>
	/// Identity helpers return their argument unchanged, so a typed pointer passes through with no
	/// conversion or copy.
	/// </summary>
	internal static std.Record64* Identity([In] std.Record64* _Arg) => _Arg;

	internal static std.Record63* Identity([In] std.Record63* _Arg) => _Arg;

	internal static std.Record66* Identity([In] std.Record66* _Arg) => _Arg;

	internal static std.AnrList* Identity([In] std.AnrList* _Val) => _Val;

	/// <summary>
	/// Exchanges the two NodeAoj pointer variables in place; both double pointers must be non-null,
	/// since each is dereferenced before any write.
	/// </summary>
	internal static void SwapPointers([In] std.NodeAoj** _Left, [In] std.NodeAoj** _Right)
	{
		// The old left value is held in temp because the next line overwrites *_Left before
		// *_Right is set.
		std.NodeAoj* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Same three-step swap as the NodeAoj overload, here for Record03 pointers.
	/// </summary>
	internal static void SwapPointers([In] std.Record03** _Left, [In] std.Record03** _Right)
	{
		std.Record03* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static void SwapPointers([In] std.NodeAof** _Left, [In] std.NodeAof** _Right)
	{
		std.NodeAof* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static void SwapPointers([In] std.NodeAbg** _Left, [In] std.NodeAbg** _Right)
	{
		std.NodeAbg* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	internal static void SwapPointers([In] std.NodeAol** _Left, [In] std.NodeAol** _Right)
	{
		std.NodeAol* temp = *_Left;
		*_Left = *_Right;
		*_Right = temp;
	}

	/// <summary>
	/// Empty destroy overloads do no work, so calling them on any pointer, null included, leaves
	/// memory untouched.
	/// </summary>
	internal static void Destroy([In] std.ReleasableAos* a)
	{
	}

	internal static void Destroy([In] std.ReleasableAou* a)
	{
	}

	internal static ModelCore.ProcessHistory* Identity([In] ModelCore.ProcessHistory* _Arg) => _Arg;

	internal static std.NodeAol* Identity([In] std.NodeAol* _Val) => _Val;

	internal static ModelCore.MetadataAdditiveProperty* Identity([In] ModelCore.MetadataAdditiveProperty* _Arg) => _Arg;

	internal static std.NodeAbg* Identity([In] std.NodeAbg* _Val) => _Val;

	internal static ModelCore.MetadataKeywordLibraryEntry* Identity([In] ModelCore.MetadataKeywordLibraryEntry* _Arg) => _Arg;

	internal static std.NodeAof* Identity([In] std.NodeAof* _Val) => _Val;

	internal static ModelCore.Spot* Identity([In] ModelCore.Spot* _Arg) => _Arg;

	internal static std.Record03* Identity([In] std.Record03* _Val) => _Val;

	internal static ModelCore.CorrespondingPoint* Identity([In] ModelCore.CorrespondingPoint* _Arg) => _Arg;

	internal static std.NodeAoj* Identity([In] std.NodeAoj* _Val) => _Val;

	/// <summary>
	/// The byte* overload takes part in the same pass-through pattern as the typed pointers above.
	/// </summary>
	internal static byte* Identity([In] byte* _Arg) => _Arg;

	/// <summary>
	/// Copies exactly one byte from _Args_0 to _Ptr; the allocator argument is never read.
	/// </summary>
	internal static void AssignByte(std.pg* allocator, byte* _Ptr, byte* _Args_0) => *_Ptr = *_Args_0;

	internal static ModelCore.Object* Identity([In] ModelCore.Object* _Arg) => _Arg;

	/// <summary>
	/// Drops the allocator and forwards to the two-argument CopyObject, so copy behaviour depends
	/// only on the two object pointers.
	/// </summary>
	internal static void CopyObject([In] std.ss* allocator, [In] ModelCore.Object* _Ptr, [In] ModelCore.Object* _Args_0) => CopyObject(_Ptr, _Args_0);

	/// <summary>
	/// Double-pointer overloads also return the argument as is, with no dereference.
	/// </summary>
	internal static std.NodeAoj** Identity([In] std.NodeAoj** _Arg) => _Arg;

	internal static std.Record03** Identity([In] std.Record03** _Arg) => _Arg;

	internal static std.NodeAof** Identity([In] std.NodeAof** _Arg) => _Arg;

	internal static std.NodeAbg** Identity([In] std.NodeAbg** _Arg) => _Arg;

	internal static std.NodeAol** Identity([In] std.NodeAol** _Arg) => _Arg;

	internal static void Destroy([In] std.NodeAoj* _Obj)
	{
	}

	internal static void Destroy([In] std.Record03* _Obj)
	{
	}

	/// <summary>
	/// Placement form: returns _Where without allocating, and ignores both size and tag, so the
	/// caller owns the memory at _Where and must make it large enough.
	/// </summary>
	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] n.__clr_placement_new_t tag) => _Where;

	/// <summary>
	/// Each RegisterExitCleanup method passes the address of one static method to _atexit_m.
	/// Calling one twice hands the same function pointer over twice.
	/// </summary>
	internal static void RegisterExitCleanupA() => _atexit_m((delegate*<void>)(&umu));

	internal static void RegisterExitCleanupB() => _atexit_m((delegate*<void>)(&unc));

	internal static void RegisterExitCleanupC() => _atexit_m((delegate*<void>)(&ung));

	/// <summary>
	/// Maps the model pie type to the wrapper CorrectionType one to one for Basic, Adv, Skin and
	/// MaxSmooth. Any other value becomes Adv with no warning, unlike the scaling-unit mappers.
	/// </summary>
	internal static CorrectionType ToCorrectionTypeA([In] ModelCore.ColorCorrectionPieType argType) => argType switch
	{
		ModelCore.ColorCorrectionPieType.Basic => CorrectionType.Basic,
		ModelCore.ColorCorrectionPieType.Adv => CorrectionType.Adv,
		ModelCore.ColorCorrectionPieType.Skin => CorrectionType.Skin,
		ModelCore.ColorCorrectionPieType.MaxSmooth => CorrectionType.MaxSmooth,
		_ => CorrectionType.Adv,
	};

	/// <summary>
	/// Reverse of ToCorrectionTypeA. Unlisted wrapper values also fall back to Adv, so an unknown
	/// value read in and written back comes out as Adv.
	/// </summary>
	internal static ModelCore.ColorCorrectionPieType ToColorCorrectionPieTypeA([In] CorrectionType argType) => argType switch
	{
		CorrectionType.Basic => ModelCore.ColorCorrectionPieType.Basic,
		CorrectionType.Adv => ModelCore.ColorCorrectionPieType.Adv,
		CorrectionType.Skin => ModelCore.ColorCorrectionPieType.Skin,
		CorrectionType.MaxSmooth => ModelCore.ColorCorrectionPieType.MaxSmooth,
		_ => ModelCore.ColorCorrectionPieType.Adv,
	};

	/// <summary>
	/// Converts the four known units one to one. An unknown unit hits Debug.Fail, which is active
	/// here because DEBUG is defined, and then returns Pixel.
	/// </summary>
	internal static ScalingUnit ToWrapperScalingUnitA([In] ModelCore.ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ModelCore.ScalingUnit.Pixel: return ScalingUnit.Pixel;
			case ModelCore.ScalingUnit.Inch: return ScalingUnit.Inch;
			case ModelCore.ScalingUnit.Millimeter: return ScalingUnit.Millimeter;
			case ModelCore.ScalingUnit.Centimeter: return ScalingUnit.Centimeter;
			// After Debug.Fail returns, the method still yields Pixel, so the result is a valid
			// unit whatever the input.
			default:
				Debug.Fail("Unknown scaling unit");
				return ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Reverse of ToWrapperScalingUnitA, with the same Debug.Fail and Pixel fallback for unknown
	/// values.
	/// </summary>
	internal static ModelCore.ScalingUnit ToModelScalingUnitA([In] ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ScalingUnit.Pixel: return ModelCore.ScalingUnit.Pixel;
			case ScalingUnit.Inch: return ModelCore.ScalingUnit.Inch;
			case ScalingUnit.Millimeter: return ModelCore.ScalingUnit.Millimeter;
			case ScalingUnit.Centimeter: return ModelCore.ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ModelCore.ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Addresses element _Pos by typed pointer arithmetic from _Myfirst. The caller must keep _Pos
	/// within the stored elements, since nothing here compares it with a count.
	/// </summary>
	internal static Annotations.Note* GetNoteAt([In] std.Record103* a, [In] ulong _Pos) => a->_Myfirst + _Pos;

	/// <summary>
	/// Appending is delegated entirely to uos; this method adds nothing to the call.
	/// </summary>
	internal static void PushNote([In] std.Record103* a, [In] Annotations.Note* _Val) => uos(a, _Val);

	/// <summary>
	/// Same unchecked indexing as GetNoteAt, over the line storage.
	/// </summary>
	internal static Annotations.Line* GetLineAt([In] std.Record102* a, [In] ulong _Pos) => a->_Myfirst + _Pos;

	internal static void PushLine([In] std.Record102* a, [In] Annotations.Line* _Val) => uoz(a, _Val);

	/// <summary>
	/// Same unchecked indexing over point storage.
	/// </summary>
	internal static ModelCore.Point* GetPointAt([In] std.Record106* a, [In] ulong _Pos) => a->_Myfirst + _Pos;

	internal static void PushPoint([In] std.Record106* a, [In] ModelCore.Point* _Val) => upf(a, _Val);

	/// <summary>
	/// Returns a fixed limit whatever storage is passed. It equals the bound that AllocateNoteBlock
	/// and NoteBytesFor check, so the reported maximum and the allocation guard agree.
	/// </summary>
	internal static ulong MaxNoteCount([In] std.Record103* a) => 209622091746699450ul;

	/// <summary>
	/// Fixed line limit, matching AllocateLineBlock. Times the 32-byte stride it gives
	/// 0xFFFFFFFFFFFFFFE0, which still fits in a ulong.
	/// </summary>
	internal static ulong MaxLineCount([In] std.Record102* a) => 576460752303423487L; // 0x07FFFFFFFFFFFFFFU

	/// <summary>
	/// Fixed point limit, matching AllocatePointBlock. Times the 8-byte stride it gives
	/// 0xFFFFFFFFFFFFFFF8, the largest multiple of 8 a ulong can hold.
	/// </summary>
	internal static ulong MaxPointCount([In] std.Record106* a) => 2305843009213693951L; // 0x1FFFFFFFFFFFFFFFU

	/// <summary>
	/// Reinterprets the Record103 address as a NoteAllocator with no offset or conversion, so both
	/// views share the same first byte.
	/// </summary>
	internal static std.NoteAllocator* CastNoteStorage([In] std.Record103* a) => (std.NoteAllocator*)a;

	/// <summary>
	/// Same limit as MaxNoteCount; the allocator argument is not read.
	/// </summary>
	internal static ulong MaxNoteCountOf([In] std.NoteAllocator* allocator) => 209622091746699450ul;

	internal static std.LineAllocator* CastLineStorage([In] std.Record102* a) => (std.LineAllocator*)a;

	internal static ulong MaxLineCountOf([In] std.LineAllocator* allocator) => 576460752303423487L; // 0x07FFFFFFFFFFFFFFU

	internal static std.PointAllocator* CastPointStorage([In] std.Record106* a) => (std.PointAllocator*)a;

	internal static ulong MaxPointCountOf([In] std.PointAllocator* allocator) => 2305843009213693951L; // 0x1FFFFFFFFFFFFFFFU

	/// <summary>
	/// The ui, uj and uk overloads reinterpret other storage types to the same allocator views by a
	/// plain pointer cast.
	/// </summary>
	internal static std.NoteAllocator* CastNoteStorage([In] std.ui* a) => (std.NoteAllocator*)a;

	internal static std.LineAllocator* CastLineStorage([In] std.uj* a) => (std.LineAllocator*)a;

	internal static std.PointAllocator* CastPointStorage([In] std.uk* a) => (std.PointAllocator*)a;

	internal static Annotations.Note* Identity([In] Annotations.Note* _Arg) => _Arg;

	internal static std.NoteAllocator* Identity([In] std.NoteAllocator* _Arg) => _Arg;

	/// <summary>
	/// Stores the value read through _New_val into *_Val and returns the previous pointer, so the
	/// caller receives the old note pointer and takes charge of it.
	/// </summary>
	internal static Annotations.Note* ExchangeNote([In] Annotations.Note** _Val, [In] void** _New_val)
	{
		// Read before the write, otherwise the old pointer would be lost.
		Annotations.Note* temp = *_Val;
		*_Val = (Annotations.Note*)*_New_val;
		return temp;
	}

	internal static Annotations.Line* Identity([In] Annotations.Line* _Arg) => _Arg;

	internal static std.LineAllocator* Identity([In] std.LineAllocator* _Arg) => _Arg;

	/// <summary>
	/// Same exchange as ExchangeNote, for line pointers.
	/// </summary>
	internal static Annotations.Line* ExchangeLine([In] Annotations.Line** _Val, [In] void** _New_val)
	{
		Annotations.Line* temp = *_Val;
		*_Val = (Annotations.Line*)*_New_val;
		return temp;
	}

	internal static std.PointAllocator* Identity([In] std.PointAllocator* _Arg) => _Arg;

	/// <summary>
	/// Same exchange for point pointers.
	/// </summary>
	internal static ModelCore.Point* ExchangePoint([In] ModelCore.Point** _Val, [In] void** _New_val)
	{
		ModelCore.Point* temp = *_Val;
		*_Val = (ModelCore.Point*)*_New_val;
		return temp;
	}

	/// <summary>
	/// Returns a unchanged and ignores other, so no offset is applied between the two allocator
	/// views.
	/// </summary>
	[SpecialName]
	internal static std.NoteAllocator* OffsetNoteStorage(std.NoteAllocator* a, std.NoteAllocator* other) => a;

	[SpecialName]
	internal static std.LineAllocator* OffsetLineStorage(std.LineAllocator* a, std.LineAllocator* other) => a;

	[SpecialName]
	internal static std.PointAllocator* OffsetPointStorage(std.PointAllocator* a, std.PointAllocator* other) => a;

	/// <summary>
	/// The To*Storage helpers pass their allocator pointer through unchanged.
	/// </summary>
	internal static std.NoteAllocator* ToNoteStorage(std.NoteAllocator* a) => a;

	internal static std.LineAllocator* ToLineStorage(std.LineAllocator* a) => a;

	internal static std.PointAllocator* ToPointStorage(std.PointAllocator* a) => a;

	/// <summary>
	/// Reads the count through the pointer, then defers to AllocateNoteBlock; _Count must point at
	/// a valid ulong.
	/// </summary>
	internal static Annotations.Note* AllocateNotes([In] std.NoteAllocator* _Al, [In] ulong* _Count) => AllocateNoteBlock(_Al, *_Count);

	/// <summary>
	/// Dereferences the iterator to get the note it currently points at.
	/// </summary>
	internal static Annotations.Note* CurrentNote([In] Annotations.Note** _It) => *_It;

	internal static Annotations.Note* Identity2([In] Annotations.Note* _Arg) => _Arg;

	internal static std.NoteAllocator* Identity2([In] std.NoteAllocator* _Arg) => _Arg;

	internal static Annotations.Note** Identity([In] Annotations.Note** _Arg) => _Arg;

	/// <summary>
	/// Line counterpart of AllocateNotes, deferring to AllocateLineBlock.
	/// </summary>
	internal static Annotations.Line* AllocateLines([In] std.LineAllocator* _Al, [In] ulong* _Count) => AllocateLineBlock(_Al, *_Count);

	internal static Annotations.Line* CurrentLine([In] Annotations.Line** _It) => *_It;

	internal static Annotations.Line* Identity2([In] Annotations.Line* _Arg) => _Arg;

	internal static std.LineAllocator* Identity2([In] std.LineAllocator* _Arg) => _Arg;

	internal static Annotations.Line** Identity([In] Annotations.Line** _Arg) => _Arg;

	/// <summary>
	/// Point counterpart, deferring to AllocatePointBlock.
	/// </summary>
	internal static ModelCore.Point* AllocatePoints([In] std.PointAllocator* _Al, [In] ulong* _Count) => AllocatePointBlock(_Al, *_Count);

	internal static ModelCore.Point* CurrentPoint([In] ModelCore.Point** _It) => *_It;

	internal static std.PointAllocator* Identity2([In] std.PointAllocator* _Arg) => _Arg;

	internal static ModelCore.Point** Identity([In] ModelCore.Point** _Arg) => _Arg;

	internal static void Destroy([In] std.apn* a)
	{
	}

	/// <summary>
	/// Release overloads for notes, lines and points do no work here; first and last are never
	/// read.
	/// </summary>
	internal static void ReleaseNoteRange([In] std.Record103* a, [In] Annotations.Note* first, [In] Annotations.Note* last)
	{
	}

	/// <summary>
	/// Turns a note count into a raw block of count times 88 bytes. The allocator argument is
	/// unused.
	/// </summary>
	internal static Annotations.Note* AllocateNoteBlock(std.NoteAllocator* a, ulong _Count)
	{
		// Counts above the limit go to pbz before any size is computed. At the limit itself,
		// 209622091746699450 times 88 is 18446744073709551600, which still fits in a ulong.
		if (_Count > 209622091746699450ul)
		{
			pbz();
		}

		ulong bytes = _Count * 88ul;
		void* block;
		// The size picks the source. For example, 50 notes make 4400 bytes and go to pgh, 46 notes
		// make 4048 bytes and go to @new, and 0 notes give null.
		if (bytes >= 4096)
		{
			block = pgh(bytes);
		}
		else
		{
			if (bytes != 0)
			{
				block = @new(bytes);
			}
			else
			{
				// A zero count yields null rather than a block, so callers must accept a null
				// result for an empty request.
				block = null;
			}
		}

		return (Annotations.Note*)block;
	}

	internal static void ReleaseLineRange([In] std.Record102* a, [In] Annotations.Line* first, [In] Annotations.Line* last)
	{
	}

	internal static Annotations.Line* AllocateLineBlock(std.LineAllocator* a, ulong _Count)
	{
		if (_Count > 576460752303423487L) // 0x07FFFFFFFFFFFFFFU
		{
			pbz();
		}

		ulong bytes = _Count * 32ul;
		void* block;
		if (bytes >= 4096)
		{
			block = pgh(bytes);
		}
		else
		{
			if (bytes != 0)
			{
				block = @new(bytes);
			}
			else
			{
				block = null;
			}
		}

		return (Annotations.Line*)block;
	}

	internal static void ReleasePointRange([In] std.Record106* a, [In] ModelCore.Point* first, [In] ModelCore.Point* last)
	{
	}

	internal static ModelCore.Point* AllocatePointBlock(std.PointAllocator* a, ulong _Count)
	{
		if (_Count > 2305843009213693951L) // 0x1FFFFFFFFFFFFFFFU
		{
			pbz();
		}

		ulong bytes = _Count * 8ul;
		void* block;
		if (bytes >= 4096)
		{
			block = pgh(bytes);
		}
		else
		{
			if (bytes != 0)
			{
				block = @new(bytes);
			}
			else
			{
				block = null;
			}
		}

		return (ModelCore.Point*)block;
	}

	/// <summary>
	/// Builds the note at _Obj from a by forwarding to adqb.
	/// </summary>
	internal static void ConstructNote([In] Annotations.Note* _Obj, [In] Annotations.Note* a) => adqb(_Obj, a);

	/// <summary>
	/// Allocator-taking form; the allocator is dropped and the same adqb call is made.
	/// </summary>
	internal static void ConstructNote([In] std.NoteAllocator* allocator, [In] Annotations.Note* _Ptr, [In] Annotations.Note* _Args_0) => adqb(_Ptr, _Args_0);

	internal static ModelCore.Point* Identity([In] ModelCore.Point* _Arg) => _Arg;

	/// <summary>
	/// Returns the point stored behind _Val.
	/// </summary>
	internal static ModelCore.Point* CurrentPoint2([In] ModelCore.Point** _Val) => *_Val;

	/// <summary>
	/// Same limit guard as AllocateNoteBlock, but only computes the size: 3 notes give 264 bytes,
	/// and 0 gives 0.
	/// </summary>
	internal static ulong NoteBytesFor(ulong _Count)
	{
		if (_Count > 209622091746699450ul)
		{
			pbz();
		}

		return _Count * 88ul;
	}

	internal static Annotations.Note* Identity3([In] Annotations.Note* _Val) => _Val;

	internal static Annotations.Line* Identity3([In] Annotations.Line* _Val) => _Val;

	internal static ModelCore.Point* Identity2([In] ModelCore.Point* _Val) => _Val;

	/// <summary>
	/// Further placement overloads differ only in tag type; each returns _Where and allocates
	/// nothing.
	/// </summary>
	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] aw.__clr_placement_new_t tag) => _Where;

	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] bh.__clr_placement_new_t tag) => _Where;

	internal static void RegisterExitCleanupD() => _atexit_m((delegate*<void>)(&urz));

	internal static void RegisterExitCleanupE() => _atexit_m((delegate*<void>)(&usb));

	internal static void RegisterExitCleanupF() => _atexit_m((delegate*<void>)(&usf));

	/// <summary>
	/// Same mapping as ToCorrectionTypeA, including the Adv fallback.
	/// </summary>
	internal static CorrectionType ToCorrectionTypeB([In] ModelCore.ColorCorrectionPieType argType) => argType switch
	{
		ModelCore.ColorCorrectionPieType.Basic => CorrectionType.Basic,
		ModelCore.ColorCorrectionPieType.Adv => CorrectionType.Adv,
		ModelCore.ColorCorrectionPieType.Skin => CorrectionType.Skin,
		ModelCore.ColorCorrectionPieType.MaxSmooth => CorrectionType.MaxSmooth,
		_ => CorrectionType.Adv,
	};

	/// <summary>
	/// Same as ToColorCorrectionPieTypeA.
	/// </summary>
	internal static ModelCore.ColorCorrectionPieType ToColorCorrectionPieTypeB([In] CorrectionType argType) => argType switch
	{
		CorrectionType.Basic => ModelCore.ColorCorrectionPieType.Basic,
		CorrectionType.Adv => ModelCore.ColorCorrectionPieType.Adv,
		CorrectionType.Skin => ModelCore.ColorCorrectionPieType.Skin,
		CorrectionType.MaxSmooth => ModelCore.ColorCorrectionPieType.MaxSmooth,
		_ => ModelCore.ColorCorrectionPieType.Adv,
	};

	/// <summary>
	/// Same as ToWrapperScalingUnitA, including Debug.Fail and the Pixel fallback.
	/// </summary>
	internal static ScalingUnit ToWrapperScalingUnitB([In] ModelCore.ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ModelCore.ScalingUnit.Pixel: return ScalingUnit.Pixel;
			case ModelCore.ScalingUnit.Inch: return ScalingUnit.Inch;
			case ModelCore.ScalingUnit.Millimeter: return ScalingUnit.Millimeter;
			case ModelCore.ScalingUnit.Centimeter: return ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Same as ToModelScalingUnitA.
	/// </summary>
	internal static ModelCore.ScalingUnit ToModelScalingUnitB([In] ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ScalingUnit.Pixel: return ModelCore.ScalingUnit.Pixel;
			case ScalingUnit.Inch: return ModelCore.ScalingUnit.Inch;
			case ScalingUnit.Millimeter: return ModelCore.ScalingUnit.Millimeter;
			case ScalingUnit.Centimeter: return ModelCore.ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ModelCore.ScalingUnit.Pixel;
		}
	}

	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] bf.__clr_placement_new_t tag) => _Where;

	/// <summary>
	/// Tear-down of the ProcessingUnit is left to usp.
	/// </summary>
	internal static void Destroy([In] ProcessingUnit* a) => usp(a);

	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] az.__clr_placement_new_t tag) => _Where;

	internal static void RegisterExitCleanupG() => _atexit_m((delegate*<void>)(&usx));

	internal static void RegisterExitCleanupH() => _atexit_m((delegate*<void>)(&usz));

	internal static void RegisterExitCleanupI() => _atexit_m((delegate*<void>)(&utd));

	/// <summary>
	/// Same mapping as ToCorrectionTypeA, with Adv for unlisted values.
	/// </summary>
	internal static CorrectionType ToCorrectionTypeC([In] ModelCore.ColorCorrectionPieType argType) => argType switch
	{
		ModelCore.ColorCorrectionPieType.Basic => CorrectionType.Basic,
		ModelCore.ColorCorrectionPieType.Adv => CorrectionType.Adv,
		ModelCore.ColorCorrectionPieType.Skin => CorrectionType.Skin,
		ModelCore.ColorCorrectionPieType.MaxSmooth => CorrectionType.MaxSmooth,
		_ => CorrectionType.Adv,
	};

	/// <summary>
	/// Same as ToColorCorrectionPieTypeA.
	/// </summary>
	internal static ModelCore.ColorCorrectionPieType ToColorCorrectionPieTypeC([In] CorrectionType argType) => argType switch
	{
		CorrectionType.Basic => ModelCore.ColorCorrectionPieType.Basic,
		CorrectionType.Adv => ModelCore.ColorCorrectionPieType.Adv,
		CorrectionType.Skin => ModelCore.ColorCorrectionPieType.Skin,
		CorrectionType.MaxSmooth => ModelCore.ColorCorrectionPieType.MaxSmooth,
		_ => ModelCore.ColorCorrectionPieType.Adv,
	};

	/// <summary>
	/// Same as ToWrapperScalingUnitA.
	/// </summary>
	internal static ScalingUnit ToWrapperScalingUnitC([In] ModelCore.ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ModelCore.ScalingUnit.Pixel: return ScalingUnit.Pixel;
			case ModelCore.ScalingUnit.Inch: return ScalingUnit.Inch;
			case ModelCore.ScalingUnit.Millimeter: return ScalingUnit.Millimeter;
			case ModelCore.ScalingUnit.Centimeter: return ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Same as ToModelScalingUnitA.
	/// </summary>
	internal static ModelCore.ScalingUnit ToModelScalingUnitC([In] ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ScalingUnit.Pixel: return ModelCore.ScalingUnit.Pixel;
			case ScalingUnit.Inch: return ModelCore.ScalingUnit.Inch;
			case ScalingUnit.Millimeter: return ModelCore.ScalingUnit.Millimeter;
			case ScalingUnit.Centimeter: return ModelCore.ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ModelCore.ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Hands the buffer to ppd, viewed as std.lh*, then returns the same pointer so the call can be
	/// chained.
	/// </summary>
	internal static std.Blob8B29* ReleaseBuffer([In] std.Blob8B29* a)
	{
		ppd((std.lh*)a);
		return a;
	}

	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] z.__clr_placement_new_t tag) => _Where;

	internal static void RegisterExitCleanupJ() => _atexit_m((delegate*<void>)(&uts));

	internal static void RegisterExitCleanupK() => _atexit_m((delegate*<void>)(&utu));

	internal static void RegisterExitCleanupL() => _atexit_m((delegate*<void>)(&uty));

	/// <summary>
	/// Same mapping as ToCorrectionTypeA.
	/// </summary>
	internal static CorrectionType ToCorrectionTypeD([In] ModelCore.ColorCorrectionPieType argType) => argType switch
	{
		ModelCore.ColorCorrectionPieType.Basic => CorrectionType.Basic,
		ModelCore.ColorCorrectionPieType.Adv => CorrectionType.Adv,
		ModelCore.ColorCorrectionPieType.Skin => CorrectionType.Skin,
		ModelCore.ColorCorrectionPieType.MaxSmooth => CorrectionType.MaxSmooth,
		_ => CorrectionType.Adv,
	};

	/// <summary>
	/// Same as ToColorCorrectionPieTypeA.
	/// </summary>
	internal static ModelCore.ColorCorrectionPieType ToColorCorrectionPieTypeD([In] CorrectionType argType) => argType switch
	{
		CorrectionType.Basic => ModelCore.ColorCorrectionPieType.Basic,
		CorrectionType.Adv => ModelCore.ColorCorrectionPieType.Adv,
		CorrectionType.Skin => ModelCore.ColorCorrectionPieType.Skin,
		CorrectionType.MaxSmooth => ModelCore.ColorCorrectionPieType.MaxSmooth,
		_ => ModelCore.ColorCorrectionPieType.Adv,
	};

	/// <summary>
	/// Same as ToWrapperScalingUnitA.
	/// </summary>
	internal static ScalingUnit ToWrapperScalingUnitD([In] ModelCore.ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ModelCore.ScalingUnit.Pixel: return ScalingUnit.Pixel;
			case ModelCore.ScalingUnit.Inch: return ScalingUnit.Inch;
			case ModelCore.ScalingUnit.Millimeter: return ScalingUnit.Millimeter;
			case ModelCore.ScalingUnit.Centimeter: return ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Same as ToModelScalingUnitA.
	/// </summary>
	internal static ModelCore.ScalingUnit ToModelScalingUnitD([In] ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ScalingUnit.Pixel: return ModelCore.ScalingUnit.Pixel;
			case ScalingUnit.Inch: return ModelCore.ScalingUnit.Inch;
			case ScalingUnit.Millimeter: return ModelCore.ScalingUnit.Millimeter;
			case ScalingUnit.Centimeter: return ModelCore.ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ModelCore.ScalingUnit.Pixel;
		}
	}

	internal static void* PlacementNew([In] ulong size, [In] void* _Where, [In] av.__clr_placement_new_t tag) => _Where;

	/// <summary>
	/// Matching delete for the av placement form. It does nothing, since that placement form
	/// allocated nothing.
	/// </summary>
	internal static void delete([In] void* pointer, [In] void* place, [In] av.__clr_placement_new_t tag)
	{
	}

	internal static void RegisterExitCleanupM() => _atexit_m((delegate*<void>)(&uuf));

	internal static void RegisterExitCleanupN() => _atexit_m((delegate*<void>)(&uuh));

	internal static void RegisterExitCleanupO() => _atexit_m((delegate*<void>)(&uum));

	/// <summary>
	/// Same mapping as ToCorrectionTypeA.
	/// </summary>
	internal static CorrectionType ToCorrectionTypeE([In] ModelCore.ColorCorrectionPieType argType) => argType switch
	{
		ModelCore.ColorCorrectionPieType.Basic => CorrectionType.Basic,
		ModelCore.ColorCorrectionPieType.Adv => CorrectionType.Adv,
		ModelCore.ColorCorrectionPieType.Skin => CorrectionType.Skin,
		ModelCore.ColorCorrectionPieType.MaxSmooth => CorrectionType.MaxSmooth,
		_ => CorrectionType.Adv,
	};

	/// <summary>
	/// Same as ToColorCorrectionPieTypeA.
	/// </summary>
	internal static ModelCore.ColorCorrectionPieType ToColorCorrectionPieTypeE([In] CorrectionType argType) => argType switch
	{
		CorrectionType.Basic => ModelCore.ColorCorrectionPieType.Basic,
		CorrectionType.Adv => ModelCore.ColorCorrectionPieType.Adv,
		CorrectionType.Skin => ModelCore.ColorCorrectionPieType.Skin,
		CorrectionType.MaxSmooth => ModelCore.ColorCorrectionPieType.MaxSmooth,
		_ => ModelCore.ColorCorrectionPieType.Adv,
	};

	/// <summary>
	/// Same as ToWrapperScalingUnitA.
	/// </summary>
	internal static ScalingUnit ToWrapperScalingUnitE([In] ModelCore.ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ModelCore.ScalingUnit.Pixel: return ScalingUnit.Pixel;
			case ModelCore.ScalingUnit.Inch: return ScalingUnit.Inch;
			case ModelCore.ScalingUnit.Millimeter: return ScalingUnit.Millimeter;
			case ModelCore.ScalingUnit.Centimeter: return ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Same as ToModelScalingUnitA.
	/// </summary>
	internal static ModelCore.ScalingUnit ToModelScalingUnitE([In] ScalingUnit argUnit)
	{
		switch (argUnit)
		{
			case ScalingUnit.Pixel: return ModelCore.ScalingUnit.Pixel;
			case ScalingUnit.Inch: return ModelCore.ScalingUnit.Inch;
			case ScalingUnit.Millimeter: return ModelCore.ScalingUnit.Millimeter;
			case ScalingUnit.Centimeter: return ModelCore.ScalingUnit.Centimeter;
			default:
				Debug.Fail("Unknown scaling unit");
				return ModelCore.ScalingUnit.Pixel;
		}
	}

	/// <summary>
	/// Copies the first 8 bytes of a into b as one long and returns b. Both pointers must address
	/// at least 8 readable or writable bytes.
	/// </summary>
	internal static std.DestinationApx* CopyPointer([In] std.Record105* a, [In] std.DestinationApx* b)
	{
		*(long*)b = *(long*)a;
		return b;
	}
}

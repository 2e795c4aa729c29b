using System;
using System.Runtime.InteropServices;
using std;

internal partial class Module1 {
	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadOptionsA (string fn, FileOpenOptionsA* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eor (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadDoubleView (string fn, DoubleBufferView* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eos (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadByteBuffer (string fn, ByteBufferHandle* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eot (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadOptionsD (string fn, FileOpenOptionsD* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eou (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadOptionsE (string fn, FileOpenOptionsE* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eov (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadDoubleBuffer (string fn, DoubleBufferHandle* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eow (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryReadCompXBuffer (string fn, CompXBufferHandle* R)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eox (fn, R));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	internal unsafe static void ResizeBuffer (BufferHandle* T, int W)
	{
		Module1.Resize (T, W);
	}

	[return : MarshalAs (UnmanagedType.U1)]
	internal unsafe static bool TryWriteFloatBuffer (FloatBuffer* R, string fn)
	{
		bool flag;
		try {
			flag = Convert.ToBoolean (Module1.eoy (R, fn));
		} catch (Exception) {
			flag = false;
		}
		return flag;
	}

	internal unsafe static int* AddressOfInt (int* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void DestroyInt (IntAllocator* A_0, int* _Ptr)
	{
	}

	internal unsafe static int* ForwardInt (int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructInt (IntAllocator* A_0, int* _Ptr, int* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static sbyte** ForwardSbytePtr (sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** MoveSbytePtr (sbyte** _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte** AddressOfSbytePtr (sbyte** _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ConstructSbytePtr (SbytePtrAllocator* A_0, sbyte** _Ptr, sbyte** a)
	{
		*_Ptr = *a;
	}

	internal unsafe static DvVectorBase24* ForwardDvVectorBase24 (DvVectorBase24* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DvVectorBase* ForwardDvVectorBase (DvVectorBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DyElement* ForwardDyElement (DyElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DyElement* AddressOfDyElement (DyElement* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ConstructDyElement (DyVectorBase* A_0, DyElement* _Ptr, DyElement* a)
	{
		Module1.dhr (_Ptr, a);
	}

	internal unsafe static DyVectorBase* ForwardDyVectorBase (DyVectorBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ea* ForwardEa (ea* _Arg)
	{
		return _Arg;
	}

	internal unsafe static he* ForwardHe (he* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ec* ForwardEc (ec* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hg* ForwardHg (hg* _Arg)
	{
		return _Arg;
	}

	internal unsafe static eb* ForwardEb (eb* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hc* ForwardHc (hc* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ed* ForwardEd (ed* _Arg)
	{
		return _Arg;
	}

	internal unsafe static du* ForwardDu (du* _Arg)
	{
		return _Arg;
	}

	internal unsafe static du* AddressOfDu (du* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ConstructDu (hn* A_0, du* _Ptr, du* a)
	{
		Module1.djk (_Ptr, a);
	}

	internal unsafe static hn* ForwardHn (hn* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DyElement* PassDyElement (DyElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static du* UninitializedCopyDu (DyElement* a, du* _First, du* _Last, du* _Dest)
	{
		return Module1.epn (_First, _Last, _Dest, (hn*)a);
	}

	internal unsafe static hl* ForwardHl (hl* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dz* ForwardDz (dz* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hq* ForwardHq (hq* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dx* ForwardDx (dx* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hu* ForwardHu (hu* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dv* ForwardDv (dv* _Arg)
	{
		return _Arg;
	}

	internal unsafe static hx* AddressOfHx (hx* _Val)
	{
		return _Val;
	}

	internal unsafe static byte* ForwardByte (byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* MoveByte (byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* AddressOfByte (byte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ConstructByte (ByteAllocator* A_0, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static byte* UnfancyByte (byte* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructByteCopy (ByteAllocator* A_0, byte* _Ptr, byte* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static du* UnfancyDu (du* _Val)
	{
		return _Val;
	}

	internal unsafe static du* MoveDu (du* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ByteAllocator* ForwardByteAllocator (ByteAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static byte* UninitializedCopyBytes (du* a, byte* _First, byte* _Last, byte* _Dest)
	{
		return Module1.eqa (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static ia* AddressOfIa (ia* _Val)
	{
		return _Val;
	}

	internal unsafe static int* MoveInt (int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* UnfancyInt (int* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructIntCopy (IntAllocator* A_0, int* _Ptr, int* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static dt* AddressOfDt (dt* _Val)
	{
		return _Val;
	}

	internal unsafe static dt* ForwardDt (dt* _Arg)
	{
		return _Arg;
	}

	internal unsafe static IntAllocator* ForwardIntAllocator (IntAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static int* UninitializedCopyInts (dt* a, int* _First, int* _Last, int* _Dest)
	{
		return Module1.eqg (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static DsElement* ForwardDsElement (DsElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DsElement* AddressOfDsElement (DsElement* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ConstructDsElement (DsVectorBase* A_0, DsElement* _Ptr, DsElement* a)
	{
		Module1.dlb (_Ptr, a);
	}

	internal unsafe static DsVectorBase* ForwardDsVectorBase (DsVectorBase* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dw* ForwardDw (dw* _Arg)
	{
		return _Arg;
	}

	internal unsafe static ie* AddressOfIe (ie* _Val)
	{
		return _Val;
	}

	internal unsafe static double* ForwardDouble (double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* MoveDouble (double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* AddressOfDouble (double* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static void ConstructDouble (DoubleAllocator* A_0, double* _Ptr, double* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static double* UnfancyDouble (double* _Arg)
	{
		return _Arg;
	}

	internal unsafe static void ConstructDoubleCopy (DoubleAllocator* A_0, double* _Ptr, double* a)
	{
		*_Ptr = *a;
	}

	internal unsafe static DsElement* UnfancyDsElement (DsElement* _Val)
	{
		return _Val;
	}

	internal unsafe static DsElement* MoveDsElement (DsElement* _Arg)
	{
		return _Arg;
	}

	internal unsafe static DoubleAllocator* ForwardDoubleAllocator (DoubleAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static double* UninitializedCopyDoubles (DsElement* a, double* _First, double* _Last, double* _Dest)
	{
		return Module1.eqq (_First, _Last, _Dest, (DoubleAllocator*)a);
	}

	internal unsafe static CompXAllocator* ForwardCompXAllocator (CompXAllocator* _Arg)
	{
		return _Arg;
	}

	internal unsafe static dr* ForwardDr (dr* _Arg)
	{
		return _Arg;
	}

	internal unsafe static sbyte* AddressOfSbyte (sbyte* _Ptr)
	{
		return _Ptr;
	}

	internal unsafe static it* RebindIntPtrAllocator (it* A_0, IntAllocator* A_1)
	{
		return A_0;
	}

	internal unsafe static int** AddressOfIntPtr (int** _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroyIntPtr (it* A_0, int** _Ptr)
	{
	}

	internal unsafe static long CountIntPointers (int*** _First, int*** _Last)
	{
		return *_Last - *_First;
	}

	internal unsafe static void DestroyIntPtrRange (int** _First, int** _Last, it* _Al)
	{
	}

	internal unsafe static ir* AddressOfIr (ir* _Val)
	{
		return _Val;
	}

	internal unsafe static void PropagateByteAllocator (ByteAllocator* A_0, ByteAllocator* A_1)
	{
	}

	internal unsafe static void PropagateIntAllocator (IntAllocator* A_0, IntAllocator* A_1)
	{
	}

	internal unsafe static void PropagateDoubleAllocator (DoubleAllocator* A_0, DoubleAllocator* A_1)
	{
	}

	internal unsafe static void DestroyByteRange (byte* _First, byte* _Last, ByteAllocator* _Al)
	{
	}

	internal static ulong ComputeIntArrayBytes (ulong _Count)
	{
		ulong num = _Count * 4uL;
		
		ulong result;
		if (4611686018427387903uL >= _Count) {
			result = num;
		} else {
			result = 18446744073709551615uL;
		}
		return result;
	}

	internal unsafe static void* AllocateBytes (ulong _Bytes)
	{
		void* result;
		if (_Bytes >= 4096uL) {
			result = Module1.erv (_Bytes);
		} else if (_Bytes != 0uL) {
			result = Module1.AllocateMemory (_Bytes);
		} else {
			result = null;
		}
		return result;
	}

	internal unsafe static void DestroyDoubleRange (double* _First, double* _Last, DoubleAllocator* _Al)
	{
	}

	internal unsafe static sbyte** UnfancySbytePtr (sbyte** _Val)
	{
		return _Val;
	}

	internal unsafe static void DestroySbytePtr (ii* A_0, sbyte** _Ptr)
	{
	}

	internal unsafe static void ConstructSbytePtrCopy (ii* A_0, sbyte** _Ptr, sbyte** a)
	{
		*_Ptr = *a;
	}

	internal static ulong ComputePointerArrayBytes (ulong _Count)
	{
		ulong num = _Count * 8uL;
		
		ulong result;
		if (2305843009213693951uL >= _Count) {
			result = num;
		} else {
			result = 18446744073709551615uL;
		}
		return result;
	}

	internal unsafe static kb* RebindProxyAllocator (kb* A_0, IntAllocator* A_1)
	{
		return A_0;
	}

	internal unsafe static void DestroyContainerProxy (kb* A_0, _Container_proxy* _Ptr)
	{
	}

	internal unsafe static void DeallocateContainerProxy (kb* A_0, _Container_proxy* _Ptr)
	{
		Module1.delete (_Ptr, 16uL);
	}

	internal unsafe static _Container_proxy* AddressOfContainerProxy (_Container_proxy* _Ptr)
	{
		return _Ptr;
	}

	internal static ulong ComputeTripleArrayBytes (ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		ulong result;
		if (768614336404564650uL >= _Count) {
			result = num;
		} else {
			result = 18446744073709551615uL;
		}
		return result;
	}

	internal unsafe static void DestroyIntRange (int* _First, int* _Last, IntAllocator* _Al)
	{
	}

	internal unsafe static void DestroyCompXRange (CompX* _First, CompX* _Last, CompXAllocator* _Al)
	{
	}

	internal static ulong ComputeCompXArrayBytes (ulong _Count)
	{
		ulong num = _Count * 16uL;
		
		ulong result;
		if (1152921504606846975uL >= _Count) {
			result = num;
		} else {
			result = 18446744073709551615uL;
		}
		return result;
	}

	internal unsafe static sbyte*** FirstSbytePtrSlot (SbyteRawAllocator* A_0)
	{
		return (sbyte***)A_0;
	}

	internal unsafe static void DestroySbytePtrRange (ef* a, sbyte** _First, sbyte** _Last)
	{
	}

	internal unsafe static void RelocateSbytePtrs (ef* a, sbyte** _First, sbyte** _Last, sbyte** _Dest)
	{
		Module1.esp (_First, _Last, _Dest, (SbytePtrAllocator*)a);
	}

	internal unsafe static sbyte** UninitializedMoveSbytePtrs (ef* a, sbyte** _First, sbyte** _Last, sbyte** _Dest)
	{
		return Module1.esp (_First, _Last, _Dest, (SbytePtrAllocator*)a);
	}

	internal unsafe static ulong MaxSizeSbytePtrs (ef* A_0)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static sbyte** AllocateSbytePtrs (SbytePtrAllocator* A_0, ulong _Count)
	{
		ulong num = _Count * 8uL;
		
		if (2305843009213693951uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (sbyte**)ptr;
	}

	internal unsafe static void DestroyDvRange (DvVectorBase* A_0, dv* A_1, dv* A_2)
	{
	}

	internal unsafe static void RelocateDvRange (DvVectorBase* a, dv* _First, dv* _Last, dv* _Dest)
	{
		Module1.eta (_First, _Last, _Dest, (DvVectorBase24*)a);
	}

	internal unsafe static ulong MaxSizeDv (DvVectorBase* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static dv* AllocateDv (DvVectorBase24* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (dv*)ptr;
	}

	internal unsafe static DvVectorBase24* RebindDvVectorBase24 (DvVectorBase24* A_0)
	{
		return A_0;
	}

	internal unsafe static void RelocateDyElements (ea* a, DyElement* _First, DyElement* _Last, DyElement* _Dest)
	{
		Module1.esr (_First, _Last, _Dest, (DyVectorBase*)a);
	}

	internal unsafe static DyElement* UninitializedMoveDyElements (ea* a, DyElement* _First, DyElement* _Last, DyElement* _Dest)
	{
		return Module1.esr (_First, _Last, _Dest, (DyVectorBase*)a);
	}

	internal unsafe static ulong MaxSizeDyElements (ea* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static DyElement* AllocateDyElements (DyVectorBase* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (DyElement*)ptr;
	}

	internal unsafe static DyVectorBase* RebindDyVectorBase (DyVectorBase* A_0)
	{
		return A_0;
	}

	internal unsafe static void DestroyDzRange (ec* A_0, dz* A_1, dz* A_2)
	{
	}

	internal unsafe static void RelocateDzRange (ec* a, dz* _First, dz* _Last, dz* _Dest)
	{
		Module1.etc (_First, _Last, _Dest, (he*)a);
	}

	internal unsafe static ulong MaxSizeDz (ec* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static dz* AllocateDz (he* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (dz*)ptr;
	}

	internal unsafe static he* RebindHe (he* A_0)
	{
		return A_0;
	}

	internal unsafe static void DestroyDxRange (eb* A_0, dx* A_1, dx* A_2)
	{
	}

	internal unsafe static void RelocateDxRange (eb* a, dx* _First, dx* _Last, dx* _Dest)
	{
		Module1.ete (_First, _Last, _Dest, (hg*)a);
	}

	internal unsafe static ulong MaxSizeDx (eb* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static dx* AllocateDx (hg* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (dx*)ptr;
	}

	internal unsafe static hg* RebindHg (hg* A_0)
	{
		return A_0;
	}

	internal unsafe static void DestroyDwRange (ed* A_0, dw* A_1, dw* A_2)
	{
	}

	internal unsafe static void RelocateDwRange (ed* a, dw* _First, dw* _Last, dw* _Dest)
	{
		Module1.etg (_First, _Last, _Dest, (hc*)a);
	}

	internal unsafe static ulong MaxSizeDw (ed* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static dw* AllocateDw (hc* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (dw*)ptr;
	}

	internal unsafe static hc* RebindHc (hc* A_0)
	{
		return A_0;
	}

	internal unsafe static void RelocateDuRange (DyElement* a, du* _First, du* _Last, du* _Dest)
	{
		Module1.est (_First, _Last, _Dest, (hn*)a);
	}

	internal unsafe static du* UninitializedMoveDu (DyElement* a, du* _First, du* _Last, du* _Dest)
	{
		return Module1.est (_First, _Last, _Dest, (hn*)a);
	}

	internal unsafe static hn* RebindHn (hn* A_0)
	{
		return A_0;
	}

	internal unsafe static void DestroyGaRange (dz* A_0, ga* A_1, ga* A_2)
	{
	}

	internal unsafe static void RelocateGaRange (dz* a, ga* _First, ga* _Last, ga* _Dest)
	{
		Module1.eti (_First, _Last, _Dest, (hl*)a);
	}

	internal unsafe static ulong MaxSizeGa (dz* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static ga* AllocateGa (hl* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (ga*)ptr;
	}

	internal unsafe static hl* RebindHl (hl* A_0)
	{
		return A_0;
	}

	internal unsafe static void DestroyUintRange (ga* A_0, uint* A_1, uint* A_2)
	{
	}

	internal unsafe static void TidyUintRange (ga* A_0, uint* A_1, uint* A_2)
	{
	}

	internal unsafe static void RelocateUints (ga* a, uint* _First, uint* _Last, uint* _Dest)
	{
		Module1.etk (_First, _Last, _Dest, (jh*)a);
	}

	internal unsafe static ulong MaxSizeUints (ga* A_0)
	{
		return 4611686018427387903uL;
	}

	internal unsafe static uint* AllocateUints (jh* A_0, ulong _Count)
	{
		ulong num = _Count * 4uL;
		
		if (4611686018427387903uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (uint*)ptr;
	}

	internal unsafe static void DestroyDtRange (dx* A_0, dt* A_1, dt* A_2)
	{
	}

	internal unsafe static void RelocateDtRange (dx* a, dt* _First, dt* _Last, dt* _Dest)
	{
		Module1.etm (_First, _Last, _Dest, (hq*)a);
	}

	internal unsafe static ulong MaxSizeDt (dx* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static dt* AllocateDt (hq* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (dt*)ptr;
	}

	internal unsafe static hq* RebindHq (hq* A_0)
	{
		return A_0;
	}

	internal unsafe static void DestroyDrRange (dv* A_0, dr* A_1, dr* A_2)
	{
	}

	internal unsafe static void RelocateDrRange (dv* a, dr* _First, dr* _Last, dr* _Dest)
	{
		Module1.eto (_First, _Last, _Dest, (hu*)a);
	}

	internal unsafe static ulong MaxSizeDr (dv* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static dr* AllocateDr (hu* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (dr*)ptr;
	}

	internal unsafe static hu* RebindHu (hu* A_0)
	{
		return A_0;
	}

	internal unsafe static aw* SetIteratorPointer (hw* a, aw* b, byte* _Ptr)
	{
		*(byte**)b = _Ptr;
		return b;
	}

	internal unsafe static void RelocateBytes (du* a, byte* _First, byte* _Last, byte* _Dest)
	{
		Module1.esv (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static byte* UninitializedMoveBytes (du* a, byte* _First, byte* _Last, byte* _Dest)
	{
		return Module1.esv (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static void RelocateInts (dt* a, int* _First, int* _Last, int* _Dest)
	{
		Module1.esw (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static int* UninitializedMoveInts (dt* a, int* _First, int* _Last, int* _Dest)
	{
		return Module1.esw (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static void RelocateDsElements (dw* a, DsElement* _First, DsElement* _Last, DsElement* _Dest)
	{
		Module1.esx (_First, _Last, _Dest, (DsVectorBase*)a);
	}

	internal unsafe static DsElement* UninitializedMoveDsElements (dw* a, DsElement* _First, DsElement* _Last, DsElement* _Dest)
	{
		return Module1.esx (_First, _Last, _Dest, (DsVectorBase*)a);
	}

	internal unsafe static ulong MaxSizeDsElements (dw* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static DsElement* AllocateDsElements (DsVectorBase* A_0, ulong _Count)
	{
		ulong num = _Count * 24uL;
		
		if (768614336404564650uL < _Count) {
			num = 18446744073709551615uL;
		}
		void* ptr;
		if (num >= 4096uL) {
			ptr = Module1.erv (num);
		} else if (num != 0uL) {
			ptr = Module1.AllocateMemory (num);
		} else {
			ptr = null;
		}
		return (DsElement*)ptr;
	}

	internal unsafe static DsVectorBase* RebindDsVectorBase (DsVectorBase* A_0)
	{
		return A_0;
	}

	internal unsafe static void RelocateDoubles (DsElement* a, double* _First, double* _Last, double* _Dest)
	{
		Module1.esz (_First, _Last, _Dest, (DoubleAllocator*)a);
	}

	internal unsafe static double* UninitializedMoveDoubles (DsElement* a, double* _First, double* _Last, double* _Dest)
	{
		return Module1.esz (_First, _Last, _Dest, (DoubleAllocator*)a);
	}

	internal unsafe static void DestroyCompXElements (dr* A_0, CompX* A_1, CompX* A_2)
	{
	}

	internal unsafe static void RelocateCompXRange (dr* a, CompX* _First, CompX* _Last, CompX* _Dest)
	{
		Module1.etq (_First, _Last, _Dest, (CompXAllocator*)a);
	}

	internal unsafe static ulong AllocatorMaxSizeSbytePtrs (SbytePtrAllocator* A_0)
	{
		return 2305843009213693951uL;
	}

	internal unsafe static sbyte*** SbytePtrSlots (SbyteRawAllocator* A_0)
	{
		return (sbyte***)A_0;
	}

	internal unsafe static SbytePtrAllocator* GetSbytePtrAllocator (SbyteRawAllocator* A_0)
	{
		return (SbytePtrAllocator*)A_0;
	}

	internal unsafe static void DisposeSbyteRawAllocator (SbyteRawAllocator* A_0)
	{
	}

	internal unsafe static void RelocateSbytePtrs (ef* a, sbyte** _First, sbyte** _Last, sbyte** _Dest, br A_4)
	{
		Module1.esp (_First, _Last, _Dest, (SbytePtrAllocator*)a);
	}

	internal unsafe static ulong AllocatorMaxSizeDv (DvVectorBase24* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static DvVectorBase24* GetDvAllocator (gz* A_0)
	{
		return (DvVectorBase24*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDw (hc* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static hc* GetDwAllocator (hb* A_0)
	{
		return (hc*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDz (he* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static he* GetDzAllocator (hd* A_0)
	{
		return (he*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDx (hg* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static hg* GetDxAllocator (hf* A_0)
	{
		return (hg*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDyElements (DyVectorBase* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static DyVectorBase* GetDyAllocator (hh* A_0)
	{
		return (DyVectorBase*)A_0;
	}

	internal unsafe static void RelocateDvRange (DvVectorBase* a, dv* _First, dv* _Last, dv* _Dest, br A_4)
	{
		Module1.eta (_First, _Last, _Dest, (DvVectorBase24*)a);
	}

	internal unsafe static void RelocateDyElements (ea* a, DyElement* _First, DyElement* _Last, DyElement* _Dest, br A_4)
	{
		Module1.esr (_First, _Last, _Dest, (DyVectorBase*)a);
	}

	internal unsafe static void RelocateDzRange (ec* a, dz* _First, dz* _Last, dz* _Dest, br A_4)
	{
		Module1.etc (_First, _Last, _Dest, (he*)a);
	}

	internal unsafe static void RelocateDxRange (eb* a, dx* _First, dx* _Last, dx* _Dest, br A_4)
	{
		Module1.ete (_First, _Last, _Dest, (hg*)a);
	}

	internal unsafe static void RelocateDwRange (ed* a, dw* _First, dw* _Last, dw* _Dest, br A_4)
	{
		Module1.etg (_First, _Last, _Dest, (hc*)a);
	}

	internal unsafe static ulong AllocatorMaxSizeUints (jh* A_0)
	{
		return 4611686018427387903uL;
	}

	internal unsafe static jh* GetUintAllocator (hj* A_0)
	{
		return (jh*)A_0;
	}

	internal unsafe static void DisposeUintAllocatorPair (hj* A_0)
	{
	}

	internal unsafe static ulong AllocatorMaxSizeGa (hl* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static hl* GetGaAllocator (hk* A_0)
	{
		return (hl*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDt (hq* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static hq* GetDtAllocator (hp* A_0)
	{
		return (hq*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDsElements (DsVectorBase* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static DsVectorBase* GetDsAllocator (hr* A_0)
	{
		return (DsVectorBase*)A_0;
	}

	internal unsafe static ulong AllocatorMaxSizeDr (hu* A_0)
	{
		return 768614336404564650uL;
	}

	internal unsafe static hu* GetDrAllocator (ht* A_0)
	{
		return (hu*)A_0;
	}

	internal unsafe static void RelocateDuRange (DyElement* a, du* _First, du* _Last, du* _Dest, br A_4)
	{
		Module1.est (_First, _Last, _Dest, (hn*)a);
	}

	internal unsafe static void RelocateGaRange (dz* a, ga* _First, ga* _Last, ga* _Dest, br A_4)
	{
		Module1.eti (_First, _Last, _Dest, (hl*)a);
	}

	internal unsafe static void RelocateUints (ga* a, uint* _First, uint* _Last, uint* _Dest, br A_4)
	{
		Module1.etk (_First, _Last, _Dest, (jh*)a);
	}

	internal unsafe static void RelocateDtRange (dx* a, dt* _First, dt* _Last, dt* _Dest, br A_4)
	{
		Module1.etm (_First, _Last, _Dest, (hq*)a);
	}

	internal unsafe static void RelocateDrRange (dv* a, dr* _First, dr* _Last, dr* _Dest, br A_4)
	{
		Module1.eto (_First, _Last, _Dest, (hu*)a);
	}

	internal unsafe static void RelocateBytes (du* a, byte* _First, byte* _Last, byte* _Dest, br A_4)
	{
		Module1.esv (_First, _Last, _Dest, (ByteAllocator*)a);
	}

	internal unsafe static void RelocateInts (dt* a, int* _First, int* _Last, int* _Dest, br A_4)
	{
		Module1.esw (_First, _Last, _Dest, (IntAllocator*)a);
	}

	internal unsafe static void RelocateDsElements (dw* a, DsElement* _First, DsElement* _Last, DsElement* _Dest, br A_4)
	{
		Module1.esx (_First, _Last, _Dest, (DsVectorBase*)a);
	}

	internal unsafe static void RelocateDoubles (DsElement* a, double* _First, double* _Last, double* _Dest, br A_4)
	{
		Module1.esz (_First, _Last, _Dest, (DoubleAllocator*)a);
	}
}

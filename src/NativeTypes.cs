// The native types that Module1 walks with pointer casts: C++ containers of namespace std,
// the image buffers and volumes, and opaque C runtime types. Sizes are those of the x64 build.
using System.Runtime.InteropServices;

namespace std
{
    // std::vector: first element @0, last @8, end of storage @16. DsElement holds doubles, DyElement
    // ByteVectors and DvVectorBase CompXVector2Ds; 2D and 3D name the vectors of vectors.
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector { }
    /// <summary>
    /// Every vector below shares this 24-byte, three-pointer shape, whatever its element type. Its
    /// element count is last minus first, which the tests read as ((T**)v)[1] - *(T**)v.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector { }
    /// <summary>
    /// Holds doubles of 8 bytes each. The container tests append 100 of them one at a time and read
    /// each one back at the same index.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DsElement { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SbytePtrVector { }
    /// <summary>
    /// The elements are whole 24-byte ByteVectors. For a 3 x 2 image the bitmap test finds 2 of
    /// them, one for each image row.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DyElement { }
    /// <summary>
    /// The 2D and 3D kinds nest the same way: each level's elements are 24-byte vectors of the
    /// level below, so reaching a value follows one first pointer per level.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector2D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector2D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector2D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector2D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector3D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector3D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector3D { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DvVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector3D { }

    // the layers of a vector of each kind: its base (first pointer, allocator, val), the compressed
    // pair of allocator and val, and the val (first, last, end of storage)
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVectorBase { }
    /// <summary>
    /// Each layer gets the full 24 bytes, because the allocator in the pair is an empty type and
    /// adds no size. A vector's address can therefore be read as its base, its pair or its val.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVectorPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVectorVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVectorPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVectorVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVectorPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVectorVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVectorPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVectorVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVectorPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVectorVal { }
    /// <summary>
    /// The 2D and 3D layers keep the same 24 bytes, because their inner vectors sit behind the
    /// first pointer and not inside the layer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector2DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector2DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector2DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector2DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector2DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector2DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector2DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector2DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector2DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector2DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector2DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector2DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector2DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector2DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector2DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector3DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector3DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ByteVector3DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector3DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector3DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntVector3DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector3DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector3DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DoubleVector3DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector3DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector3DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct CompXVector3DVal { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector3DBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector3DPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct UintVector3DVal { }
    /// <summary>
    /// The elements here are 8-byte pointers, so a span between first and last of 8n bytes holds n
    /// of them.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SbytePtrVectorPair { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct SbytePtrVectorVal { }

    // allocators
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ByteAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct IntAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DoubleAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CompXAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SbytePtrAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SbyteRawAllocator { }
    /// <summary>
    /// DsVectorBase, DyVectorBase and DvVectorBase24 are also sized as empty types, unlike
    /// DvVectorBase, which is a full 24-byte vector.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DsVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DyVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DvVectorBase24 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ByteVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct IntVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CompXVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct UintVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct UintVector2DAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct IntVector2DAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DoubleVector2DAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct UintAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct IntPtrAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ProxyAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CharAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct LongLimits { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct IntAllocatorTraits { }

    // iterators: one pointer
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ByteIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ByteConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DoubleConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DoubleIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntConstIterator { }

    // a vector's address, kept by a range
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct DoubleVectorRef { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct UintVectorRef { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ByteVectorRef { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct IntVectorRef { }

    // tags
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct MoveTag { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct Less { }

    // std::deque<int>
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct IntDeque { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct IntDequePair { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal unsafe struct IntDequeVal
    {
        /// <summary>
        /// At offset 0. The deque test points a proxy's _Mycont at the deque and reaches the deque
        /// through that proxy.
        /// </summary>
        internal _Container_proxy* _Myproxy;
        /// <summary>
        /// At offset 8: an array of _Mapsize pointers, each to a block of ints. The deque test uses
        /// blocks of 4 ints.
        /// </summary>
        internal int** _Map;
        /// <summary>
        /// At offset 16: the number of block pointers in _Map. The test expects a block number past
        /// the end to wrap, so with 2 blocks of 4 ints, offset 9 reads block 0, element 1.
        /// </summary>
        internal ulong _Mapsize;
        /// <summary>
        /// At offset 24: the offset, within the map, of the first element.
        /// </summary>
        internal ulong _Myoff;
        /// <summary>
        /// At offset 32: the element count. Five 8-byte fields give the 40 bytes declared.
        /// </summary>
        internal ulong _Mysize;
    }

    // iterator of std::deque<int>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntDequeIterator { }
    /// <summary>
    /// Both iterator kinds are 24 bytes: a proxy pointer, a next-iterator pointer and an offset.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct IntDequeConstIterator
    {
        /// <summary>
        /// At offset 0. A dereference reaches the deque through _Container_proxy._Mycont, so the
        /// proxy must already point at the deque.
        /// </summary>
        internal _Container_proxy* _Myproxy;
        /// <summary>
        /// At offset 8: a link in the chain of iterators that starts at the proxy's _Myfirstiter.
        /// </summary>
        internal _Iterator_base12* _Mynextiter;
        /// <summary>
        /// At offset 16: the element offset across the whole map. With 4 ints per block, as in the
        /// test, offset 5 is block 1, index 1.
        /// </summary>
        internal ulong _Myoff;
    }

    // std::string
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct CharString { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct CharStringPair { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct CharStringVal
    {
        /// <summary>
        /// 16 bytes, enough to hold a short string in place or a pointer to a longer one.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Bxty { }
    }

    // checking bases
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Iterator_base0 { }
    /// <summary>
    /// One 8-byte pointer. It matches IntDequeVal._Myproxy at offset 0, which is why the deque test
    /// can store &amp;deque as a _Container_base12*.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_base12 { }
    /// <summary>
    /// 16 bytes, the same first two fields as IntDequeConstIterator: a proxy pointer and a
    /// next-iterator pointer.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Iterator_base12 { }
    /// <summary>
    /// Links a container to its iterators. _Mycont must point at the container, as the deque test
    /// sets it, before any iterator that goes through this proxy is dereferenced.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe struct _Container_proxy
    {
        internal _Container_base12* _Mycont;
        internal _Iterator_base12* _Myfirstiter;
    }
    /// <summary>
    /// 16 bytes, made of two 8-byte words.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct exception_ptr { }
}

namespace std.Slots { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Slot { } }
namespace std.Keys { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Key { } }
namespace std.Stamps { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Stamp { } }
namespace std.Seals { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Seal { } }
namespace std.Markers { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Marker { } }
namespace std.Tags { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Tag { } }
namespace std.Handles { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Handle { } }
namespace std.Cookies { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Cookie { } }
namespace std.Tokens { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Token { } }
namespace std.Badges { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Badge { } }
namespace std.Tickets { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct Ticket { } }

namespace CrtImplementationDetails
{
    /// <summary>
    /// The members are numbered 0, 1 and 2 in declaration order.
    /// </summary>
    internal enum Progress { NotStarted, Started, Finished }
}

/// <summary>
/// Sixteen bytes: re at 0, then im at 8. A raw complex file is read as pairs of doubles, so 1.0,
/// -2.0, 3.5, 0.25 give the elements (1.0, -2.0) and (3.5, 0.25), as the buffer tests check.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct CompX
{
    internal double re;
    internal double im;
}

// 2D flat buffers, element x + W * y: byte (200), int (201), float (202), double (203), CompX (204)
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct FloatBuffer
{
    /// <summary>
    /// At offset 0: W * H elements of one byte each. The display code stores each slice byte
    /// straight into it.
    /// </summary>
    internal byte* data;
    /// <summary>
    /// W and H are ints at offsets 8 and 12. The tests read them as int slots 2 and 3 of
    /// IntBufferView, which shares this layout.
    /// </summary>
    internal int W;
    internal int H;
}
/// <summary>
/// The same 16 bytes as FloatBuffer: a pointer, then the int W and H.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct IntBufferView { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct FileOpenOptionsA { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DoubleBufferView { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct CompXBuffer { }

// 2D buffers 100-103
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct DoubleBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ByteBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct IntBuffer { }
[StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ShortBuffer { }

// 3D flat volumes, element x + W * (y + H * z): byte (300), int (301), float (302), double (303), CompX (304)
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal unsafe struct ByteBufferHandle
{
    /// <summary>
    /// At offset 0: W * H * Z bytes.
    /// </summary>
    internal byte* data;
    /// <summary>
    /// W, H and Z are longs at offsets 8, 16 and 24, so x + W * (y + H * z) is computed in 64 bits.
    /// The tests read DoubleBufferHandle's sizes at long slots 1 to 3, so it shares this layout.
    /// </summary>
    internal long W;
    internal long H;
    internal long Z;
}
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct FileOpenOptionsD { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct FileOpenOptionsE { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct DoubleBufferHandle { }
[StructLayout(LayoutKind.Sequential, Size = 32)] internal struct CompXBufferHandle { }

// large 3D volumes (330-334) in blocks of 2^28 elements
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal unsafe struct ByteStream
{
    /// <summary>
    /// At offset 0: an array of block pointers. Element i sits in blocks[i &gt;&gt; 28] at position
    /// i &amp; (2^28 - 1), so index (3 &lt;&lt; 28) + 11 decodes to block 3, element 11.
    /// </summary>
    internal byte** blocks;
    /// <summary>
    /// W, H and Z are ints at offsets 8, 12 and 16, followed by 4 bytes of padding up to 24. The
    /// tests read a ShortStream through this layout.
    /// </summary>
    internal int W;
    internal int H;
    internal int Z;
}
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ShortStream { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct IntStream { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct LongStream { }
[StructLayout(LayoutKind.Sequential, Size = 24)] internal struct FloatStream { }

// 1D buffer of 12-byte records
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal unsafe struct BufferHandle
{
    /// <summary>
    /// At offset 0: W records of 12 bytes each, so record i starts at data + 12 * i, and record 3
    /// is at +36.
    /// </summary>
    internal RecordItem* data;
    /// <summary>
    /// At offset 8: the record count. The 4 bytes after it pad the struct to 16.
    /// </summary>
    internal int W;
}
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct RecordItem { }

// the display colour table: 0 none, 1 ComputeLutColor, 2 ComputeLutGradient
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ColorLut
{
    /// <summary>
    /// Any value other than 1 or 2 leaves the display images as rendered, because ApplyColorLut
    /// returns at once for it.
    /// </summary>
    internal int Type;
}

// C runtime types, opaque
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _iobuf { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct __std_type_info_data { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct __type_info_node { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _EXCEPTION_POINTERS { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct HINSTANCE__ { }
[StructLayout(LayoutKind.Sequential, Size = 1)] internal struct __std_exception_data { }
/// <summary>
/// Both enums number their members 0, 1 and 2 in declaration order.
/// </summary>
internal enum _crt_argv_mode { _crt_argv_no_arguments, _crt_argv_unexpanded_arguments, _crt_argv_expanded_arguments }
internal enum _crt_app_type { _crt_unknown_app, _crt_console_app, _crt_gui_app }

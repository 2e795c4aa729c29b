// The native types that Module1 walks with pointer casts: C++ containers of namespace std,
// the image buffers and volumes, and opaque C runtime types. Sizes are those of the x64 build.
using System.Runtime.InteropServices;

namespace std
{
    // std::vector: first element @0, last @8, end of storage @16
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct du { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dt { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DsElement { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ga { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ef { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DyElement { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dx { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct dz { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ea { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ed { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct eb { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct DvVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ec { }

    // views of a vector (compressed pair, val, scary val)
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gz { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hb { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hd { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hf { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hh { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hj { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hk { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ho { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hp { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ht { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hx { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct hz { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ia { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ic { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ie { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ig { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct iu { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct iv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct iw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ix { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct iy { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct iz { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ja { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jb { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jc { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jd { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct je { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jf { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jg { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct ji { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jj { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jk { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jl { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jm { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jn { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jo { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jp { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jq { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct js { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jt { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jw { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jx { }
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct jz { }

    // allocators
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ByteAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct IntAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DoubleAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct CompXAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SbytePtrAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct SbyteRawAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DsVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DyVectorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct DvVectorBase24 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hn { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hu { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hl { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct he { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hg { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct hc { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct jh { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct it { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct kb { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct ii { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct dq { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct fz { }

    // iterators: one pointer
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct av { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct aw { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ax { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ay { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct gb { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct ju { }

    // tags
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct br { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct cu { }

    // std::deque<int>
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct gw { }
    [StructLayout(LayoutKind.Sequential, Size = 40)] internal struct iq { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal unsafe struct ir
    {
        internal _Container_proxy* _Myproxy;
        internal int** _Map;
        internal ulong _Mapsize;
        internal ulong _Myoff;
        internal ulong _Mysize;
    }

    // iterator of std::deque<int>
    [StructLayout(LayoutKind.Sequential, Size = 24)] internal struct gq { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct gs
    {
        internal _Container_proxy* _Myproxy;
        internal _Iterator_base12* _Mynextiter;
        internal ulong _Myoff;
    }

    // std::string
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct gr { }
    [StructLayout(LayoutKind.Sequential, Size = 32)] internal struct gt { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct gu
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Bxty { }
    }

    // checking bases
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Container_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] internal struct _Iterator_base0 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct _Container_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct _Iterator_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal unsafe struct _Container_proxy
    {
        internal _Container_base12* _Mycont;
        internal _Iterator_base12* _Myfirstiter;
    }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct exception_ptr { }
}

namespace std.ab.__l2 { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cf { } }
namespace std.aa.__l2 { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct bz { } }
namespace std.r.__l2 { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cc { } }
namespace std.v.__l2 { [StructLayout(LayoutKind.Sequential, Size = 8)] internal struct cd { } }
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

namespace e
{
    internal enum Progress { NotStarted, Started, Finished }
}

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
    internal byte* data;
    internal int W;
    internal int H;
}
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
    internal byte* data;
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
    internal byte** blocks;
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
    internal RecordItem* data;
    internal int W;
}
[StructLayout(LayoutKind.Sequential, Size = 12)] internal struct RecordItem { }

// the display colour table: 0 none, 1 ComputeLutColor, 2 ComputeLutGradient
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct ColorLut
{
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
internal enum _crt_argv_mode { _crt_argv_no_arguments, _crt_argv_unexpanded_arguments, _crt_argv_expanded_arguments }
internal enum _crt_app_type { _crt_unknown_app, _crt_console_app, _crt_gui_app }

/*
 * Declares native C runtime and Windows imports, small math and pointer helpers, and the reading
 * side of an image pipeline. The XML helpers chain GetTag, then GetAttribute, then GetIntFromStr
 * or GetDoubleFromStr, so a missing tag or attribute becomes an empty string and then 0 instead of
 * an exception. RawType(string) reads three dimensions from the file name and passes them to the
 * four-argument overload, which divides the file length by their product. The TIFF methods open
 * the file again on each call and share no state. TiffMPToV2UC picks one frame, re-encodes it as
 * PNG in memory and hands the resulting GDI+ bitmap to BmpToV2UC.
 */
using System;
using System.Globalization;
using System.IO;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;
using std;

internal partial class Module1
{
    /// <summary>
    /// FixedAddressValueType keeps each of these static fields at one address for the life of the
    /// app domain, so native code may hold a pointer to it.
    /// </summary>
    [FixedAddressValueType]
    internal static int CurrentPage;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress CurrentProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress LastProgress;

    [FixedAddressValueType]
    internal static int Counter;

    [FixedAddressValueType]
    internal static bool IsInitialized;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress PendingProgress;

    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress FinalProgress;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;

    [FixedAddressValueType]
    internal static unsafe void* StateHandle;

    [FixedAddressValueType]
    internal static int StateCount;

    [FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;

    [FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Placement-style allocation: the size is ignored and the caller's buffer is returned
    /// unchanged, so the object is constructed in memory the caller already owns.
    /// </summary>
    internal static unsafe void* PlaceAt(ulong _Size, void* _Where)
    {
        return _Where;
    }

    internal static double sqrtl(double _X)
    {
        return Math.Sqrt(_X);
    }

    internal static double abs(double _Xx)
    {
        return Math.Abs(_Xx);
    }

    internal static double pow(double _Xx, int _Yx)
    {
        // A square is computed as one multiplication instead of a Math.Pow call, e.g. pow(3, 2)
        // returns 3 * 3 = 9; any other exponent goes to Math.Pow.
        if (_Yx == 2)
        {
            return _Xx * _Xx;
        }
        return Math.Pow(_Xx, _Yx);
    }

    internal static double sqrt(double _Xx)
    {
        return Math.Sqrt(_Xx);
    }

    internal static int GetIntMin()
    {
        return int.MinValue;
    }

    internal static int GetIntMax()
    {
        return int.MaxValue;
    }

    internal static long GetLongMax()
    {
        return long.MaxValue;
    }

    internal static double GetDoubleMinPositive()
    {
        // This is the smallest positive normal double, not double.Epsilon, which is the smallest
        // subnormal value.
        return 2.2250738585072014E-308;
    }

    internal static double GetDoubleMax()
    {
        return double.MaxValue;
    }

    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* exceptionPtr)
    {
        __ExceptionPtrDestroy(exceptionPtr);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* CopyExceptionPtr(std.exception_ptr* target, std.exception_ptr* _Rhs)
    {
        // The native runtime copies the exception reference into target, and target is returned so
        // the call can be used like an assignment expression.
        __ExceptionPtrCopy(target, _Rhs);
        return target;
    }

    internal static unsafe void CopyChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// These bodies are empty, so calls to them have no effect on either argument.
    /// </summary>
    internal static unsafe void ResetContainer0(std._Container_base0* container)
    {
    }

    internal static unsafe void AssignContainer0(std._Container_base0* container, std._Container_base0* other)
    {
    }

    internal static unsafe void InitIterator0(std._Iterator_base0* iterator, void* owner)
    {
    }

    /// <summary>
    /// Zeroes the first 8 bytes of the container and returns it for chaining.
    /// </summary>
    internal static unsafe std._Container_base12* ClearContainer12(std._Container_base12* container)
    {
        *(long*)container = 0L;
        return container;
    }

    /// <summary>
    /// The other container is never read: the target ends with its first 8 bytes zeroed, exactly as
    /// ClearContainer12 leaves it.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* CopyContainer12(std._Container_base12* container, std._Container_base12* other)
    {
        *(long*)container = 0L;
        return container;
    }

    internal static unsafe void ResetIterator12(std._Iterator_base12* iterator)
    {
    }

    internal static unsafe void InitIterator12(std._Iterator_base12* iterator, std._Container_base12* _Parent)
    {
        // With a parent, the iterator takes the parent's first 8 bytes; with a null parent the
        // iterator is left untouched.
        if (_Parent != null)
        {
            *(long*)iterator = *(long*)_Parent;
        }
    }

    internal static unsafe void ResetContainer12(std._Container_base12* container)
    {
    }

    internal static ulong IdentityCount(ulong _Count)
    {
        return _Count;
    }

    /// <summary>
    /// EncodePointer and DecodePointer are inverse Windows calls: a pointer encoded in this process
    /// must be decoded with DecodePointer before it is used.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    [SuppressUnmanagedCodeSecurity]
    public unsafe static extern void* DecodePointer(void* _Ptr);

    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [SuppressUnmanagedCodeSecurity]
    [SecurityCritical]
    [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    public unsafe static extern void* EncodePointer(void* _Ptr);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong fread(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int isdigit(int p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void _CxxThrowException(void* p0, _s__ThrowInfo* p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern sbyte* __std_type_info_name(__std_type_info_data* p0, __type_info_node* p1);

    /// <summary>
    /// AllocateBlock and AllocateMemory both bind to the C runtime malloc, so either result is
    /// released through one of the imports bound to free.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "malloc")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateBlock(ulong p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxDetectRethrow(void* p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __CxxUnregisterExceptionObject(void* p0, int p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxExceptionFilter(void* p0, void* p1, int p2, void* p3);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern ulong fwrite(void* p0, ulong p1, ulong p2, _iobuf* p3);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrDestroy(void* p0);

    /// <summary>
    /// The size argument is passed through to the free entry point, which takes only the pointer.
    /// </summary>
    [DllImport("msvcrt.dll", EntryPoint = "free")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* p0, ulong p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_copy(__std_exception_data* p0, __std_exception_data* p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void FreeName(sbyte* p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __ExceptionPtrCopy(void* p0, void* p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int fclose(_iobuf* p0);

    [DllImport("msvcrt.dll", EntryPoint = "malloc")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* AllocateMemory(ulong p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern _iobuf* fopen(sbyte* p0, sbyte* p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __CxxRegisterExceptionObject(void* p0, void* p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void* memmove(void* p0, void* p1, ulong p2);

    [DllImport("msvcrt.dll", EntryPoint = "free")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseBlock(void* p0, ulong p1);

    [DllImport("msvcrt.dll", EntryPoint = "free")]
    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ReleaseBlockSized(void* p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern void __std_exception_destroy(__std_exception_data* p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern _crt_argv_mode _get_startup_argv_mode();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _set_fmode(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _get_startup_file_mode();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern char** _get_initial_wide_environment();

    [DllImport("KERNEL32.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern HINSTANCE__* GetModuleHandleW(char* p0);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _configure_wide_argv(_crt_argv_mode p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _get_startup_thread_locale_mode();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _configthreadlocale(int p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _get_startup_new_mode();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern void _set_app_type(_crt_app_type p0);

    [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _get_startup_commit_mode();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int* __p__commode();

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal unsafe static extern int _seh_filter_exe(uint p0, _EXCEPTION_POINTERS* p1);

    [DllImport("msvcrt.dll", CallingConvention = CallingConvention.Cdecl, SetLastError = true)]
    [MethodImpl(MethodImplOptions.Unmanaged)]
    [SuppressUnmanagedCodeSecurity]
    internal static extern int _set_new_mode(int p0);

    internal static XmlNodeList GetTag(XmlDocument doc, string TagName)
    {
        XmlNodeList xmlNodeList = null;
        try
        {
            // GetElementsByTagName returns an empty list rather than null when nothing matches, so
            // null is returned only when an XmlException was caught.
            xmlNodeList = doc.GetElementsByTagName(TagName);
        }
        catch (XmlException)
        {
        }
        return xmlNodeList;
    }

    internal static string GetAttribute(XmlNode elem, string AttributeName)
    {
        string value = "";
        try
        {
            // An absent attribute leaves the default empty string. A null node, including the null
            // that an out-of-range XmlNodeList index returns, throws NullReferenceException here;
            // it is caught and also yields "".
            if (elem.Attributes[AttributeName] != null)
            {
                value = elem.Attributes[AttributeName].Value.ToString();
            }
        }
        catch (NullReferenceException)
        {
        }
        return value;
    }

    internal static int GetIntFromStr(string str)
    {
        // Parsing tries the current culture first, then fr-FR with NumberStyles.Any, then the
        // "en-EN" culture. If all three fail, TryParse has left result at 0, so unparsable or
        // empty text returns 0.
        bool flag = int.TryParse(str, out int result);
        if (!flag)
        {
            flag = int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
            if (!flag)
            {
                int.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-EN"), out result);
            }
        }
        return result;
    }

    internal static double GetDoubleFromStr(string str)
    {
        // Same three-step fallback as GetIntFromStr. For example, under a culture that uses '.' as
        // its decimal separator, "3,5" fails the first attempt and parses as 3.5 under fr-FR. Text
        // that fails every attempt returns 0.
        bool flag = double.TryParse(str, out double result);
        if (!flag)
        {
            flag = double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("fr-FR"), out result);
            if (!flag)
            {
                double.TryParse(str, NumberStyles.Any, CultureInfo.CreateSpecificCulture("en-EN"), out result);
            }
        }
        return result;
    }

    internal static string GetStrFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        // Only the first element with the tag is read. When no element matches, index [0] yields
        // null, GetAttribute returns "", and the Int and Double variants below then return 0.
        return GetAttribute(GetTag(doc, TagName)[0], AttributeName);
    }

    internal static int GetIntFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        return GetIntFromStr(GetAttribute(GetTag(doc, TagName)[0], AttributeName));
    }

    internal static double GetDoubleFromTagAttribute(XmlDocument doc, string TagName, string AttributeName)
    {
        return GetDoubleFromStr(GetAttribute(GetTag(doc, TagName)[0], AttributeName));
    }

    internal static int RawType(string fnIN, int W, int H, int Z)
    {
        // Returns 0 for a missing file or a non-positive dimension, so callers can treat 0 as "not
        // a usable raw file".
        if (!File.Exists(fnIN))
        {
            return 0;
        }
        if (W > 0 && H > 0 && Z > 0)
        {
            BinaryReader binaryReader = null;
            int result = 0;
            try
            {
                binaryReader = new BinaryReader(File.Open(fnIN, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));
                // The product is widened to long before multiplying so large dimensions cannot
                // overflow int. The integer division gives whole bytes per W×H×Z element: a
                // 2,000,000-byte file with 1000×1000×1 gives 2.
                result = (int)(binaryReader.BaseStream.Length / ((long)W * H * Z));
            }
            catch (EndOfStreamException)
            {
                if (binaryReader != null)
                {
                    binaryReader.Close();
                }
            }
            if (binaryReader != null)
            {
                binaryReader.Close();
            }
            return result;
        }
        return 0;
    }

    internal static int RawType(string fnIN)
    {
        // The file name is expected to end in three dash-separated numbers, e.g.
        // "scan-512-256-100.raw" gives W=512, H=256, Z=100, with the last segment read first.
        string text = Path.GetFileNameWithoutExtension(fnIN);
        int num;
        int num2;
        int num3;
        try
        {
            // Each substring keeps its leading '-', so "-100" parses as -100, and the sign is
            // removed below. A name with too few dashes makes LastIndexOf return -1, Substring(-1)
            // throws ArgumentOutOfRangeException, and the method returns 0.
            num3 = GetIntFromStr(text.Substring(text.LastIndexOf('-')));
            text = text.Substring(0, text.LastIndexOf('-'));
            num2 = GetIntFromStr(text.Substring(text.LastIndexOf('-')));
            text = text.Substring(0, text.LastIndexOf('-'));
            num = GetIntFromStr(text.Substring(text.LastIndexOf('-')));
        }
        catch (ArgumentOutOfRangeException)
        {
            return 0;
        }
        // Negating undoes the minus sign that the dash contributed. A segment that fails to parse
        // stays 0, and the overload then returns 0.
        if (num < 0)
        {
            num = -num;
        }
        if (num2 < 0)
        {
            num2 = -num2;
        }
        if (num3 < 0)
        {
            num3 = -num3;
        }
        return RawType(fnIN, num, num2, num3);
    }

    internal static int TiffMPGetZ(string fn)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        using FileStream fileStream = File.Open(fn, FileMode.Open, FileAccess.Read);
        // WPF's TiffBitmapDecoder exposes each page of a multi-page TIFF as one frame, so the
        // frame count is the page count.
        int count = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default).Frames.Count;
        fileStream.Close();
        return count;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal unsafe static bool TiffMPGetWHZ(string fn, int* W, int* H, int* Z)
    {
        if (!File.Exists(fn))
        {
            return false;
        }
        using FileStream fileStream = File.Open(fn, FileMode.Open, FileAccess.Read);
        TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
        *W = tiffBitmapDecoder.Frames[0].PixelWidth;
        *H = tiffBitmapDecoder.Frames[0].PixelHeight;
        *Z = tiffBitmapDecoder.Frames.Count;
        fileStream.Close();
        return true;
    }

    internal unsafe static int TiffMPToV2UC(string fn, int* number, DyElement* IM, DyElement* IMR, DyElement* IMG, DyElement* IMB)
    {
        if (!File.Exists(fn))
        {
            return 0;
        }
        using FileStream fileStream = File.Open(fn, FileMode.Open, FileAccess.Read);
        TiffBitmapDecoder tiffBitmapDecoder = new TiffBitmapDecoder(fileStream, BitmapCreateOptions.PreservePixelFormat, BitmapCacheOption.Default);
        // A TIFF with no frames returns 0, the same as a missing file, before any frame index is
        // used.
        if (tiffBitmapDecoder.Frames.Count < 1)
        {
            fileStream.Close();
            return 0;
        }
        // The requested frame is clamped into [0, Count-1] and written back so the caller learns
        // which frame was used. With 5 frames, 9 becomes 4 and -3 becomes 0; the upper check runs
        // first, so a count of at least 1 always leaves a valid index.
        if (*number >= tiffBitmapDecoder.Frames.Count)
        {
            *number = tiffBitmapDecoder.Frames.Count - 1;
        }
        if (*number < 0)
        {
            *number = 0;
        }
        BitmapSource bitmapSource = tiffBitmapDecoder.Frames[*number];
        // The frame is re-encoded as PNG into memory and reloaded as a System.Drawing.Bitmap,
        // turning the WPF frame into the GDI+ type that BmpToV2UC takes. PreservePixelFormat keeps
        // the frame's own pixel format going into the encoder. The memory stream is left open
        // while the bitmap is in use.
        MemoryStream memoryStream = new MemoryStream();
        BitmapEncoder bitmapEncoder = new PngBitmapEncoder();
        bitmapEncoder.Frames.Add(BitmapFrame.Create(bitmapSource));
        bitmapEncoder.Save(memoryStream);
        memoryStream.Seek(0L, SeekOrigin.Begin);
        System.Drawing.Bitmap img = new System.Drawing.Bitmap(memoryStream);
        fileStream.Close();
        BmpToV2UC(img, IM, IMR, IMG, IMB);
        // The Gray16 check runs after BmpToV2UC has already filled the outputs, so -10 reports a
        // 16-bit grayscale frame on top of a completed conversion. Any other format returns the
        // total frame count, which is always at least 1 here.
        if (bitmapSource.Format == PixelFormats.Gray16)
        {
            return -10;
        }
        return tiffBitmapDecoder.Frames.Count;
    }
}

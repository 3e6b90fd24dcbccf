#define DEBUG

using System;
using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Security;
using System.Threading;

internal unsafe partial class Module1
{
    /// <summary>
    /// Set to 1 by the first OnDomainUnload call that passes its guard, through
    /// Interlocked.Exchange, so later unload notifications skip the exit callbacks;
    /// ResetExitHandled puts it back to 0. FixedAddressValueType keeps this static at one address
    /// for its whole lifetime, so raw pointers to it stay valid, and the same holds for every field
    /// below.
    /// </summary>
    [FixedAddressValueType]
    internal static int exitHandled;
    /// <summary>
    /// First of four progress markers; ResetFirstInitState returns it to Blank.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State firstInitState;
    /// <summary>
    /// Cleared back to false by ResetEntered.
    /// </summary>
    [FixedAddressValueType]
    internal static bool entered;
    /// <summary>
    /// Second progress marker; ResetSecondInitState returns it to Blank.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State secondInitState;
    /// <summary>
    /// OnDomainUnload does nothing while this is 0, so an unload that arrives before set-up cannot
    /// run the exit callbacks; ResetDomainInitialized returns it to 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int domainInitialized;
    /// <summary>
    /// Third progress marker; ResetThirdInitState returns it to Blank.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State thirdInitState;
    /// <summary>
    /// Fourth progress marker; ResetFourthInitState returns it to Blank.
    /// </summary>
    [FixedAddressValueType]
    internal static CrtImplementationDetails.Progress.State fourthInitState;
    /// <summary>
    /// Slot count of the per-domain exit list, set to 32 by _initatexit_app_domain. Unlike the two
    /// bounds below it is stored plain, not encoded, and _atexit_helper reads and updates it
    /// through a pointer.
    /// </summary>
    [FixedAddressValueType]
    internal static uint __exit_list_size_app_domain;
    /// <summary>
    /// Start of the per-domain exit list, stored in the EncodePointer form of the real address; it
    /// must go through DecodePointer before it is dereferenced or used in arithmetic.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitbegin_app_domain;
    /// <summary>
    /// End of the used part of the per-domain list, also encoded. It starts equal to the begin
    /// value, which marks the list as empty, and moves forward 4 bytes per registered callback.
    /// </summary>
    [FixedAddressValueType]
    internal static delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Raw value of a GCHandle. GetLockHandle turns a non-null value back into the handle, and
    /// AddLockReference sets it to null before it creates a fresh lock object.
    /// </summary>
    [FixedAddressValueType]
    internal static void* lockHandle;
    /// <summary>
    /// Number of outstanding lock references: AddLockReference adds one, and ReleaseLockReference
    /// subtracts one and destroys the lock object when the count reaches 0.
    /// </summary>
    [FixedAddressValueType]
    internal static int lockCount;

    /// <summary>
    /// Windows API that reverses EncodePointer; each exit-list bound passes through here before it
    /// is used, and passing a value that was never encoded yields a meaningless address.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
    public static extern void* DecodePointer(void* Ptr);
    [DllImport("MSVCR100.dll", CallingConvention=CallingConvention.Cdecl, EntryPoint = "_encoded_null"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
    public static extern void* _encoded_null();
    /// <summary>
    /// Windows API that encodes a pointer with a process-specific value. _atexit_helper and both
    /// init routines store the list bounds only in this form, and an encoded value cannot be
    /// dereferenced directly.
    /// </summary>
    [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer"), SuppressUnmanagedCodeSecurity, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), SecurityCritical]
    public static extern void* EncodePointer(void* Ptr);
    /// <summary>
    /// The entries below are bound to the library named by NativeModule. Each declared calling
    /// convention must match the native export, since a cdecl, stdcall or thiscall mismatch leaves
    /// the stack unbalanced after the call returns.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ReportError(sbyte* message);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* memmove(void* dest, void* src, uint count);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void ReportFailure(sbyte* message);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* @new(uint size);
    /// <summary>
    /// ThisCall passes self as the hidden instance pointer, so the first argument must be the
    /// storage of the exception object being built, and the result is that same object.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern std.exception* ConstructException(std.exception* self, sbyte** message);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void FreeNative(void* memory);
    [DllImport(NativeModule, CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void DestroyException(std.exception* self);
    /// <summary>
    /// Second overload, also ThisCall, that builds self from another exception object; the two are
    /// told apart only by the second parameter type.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern std.exception* ConstructException(std.exception* self, std.exception* other);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void __CxxUnregisterExceptionObject(void* storage, int rethrow);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxQueryExceptionSize();
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxDetectRethrow(void* exceptionPointers);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildCatchObject);
    /// <summary>
    /// Declared StdCall, unlike the cdecl exception helpers around it, so the callee clears its own
    /// arguments.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void delete(void* pointer);
    /// <summary>
    /// Declared with MethodImplOptions.Unmanaged and PreserveSig instead of DllImport, so the
    /// signature is kept exactly as written and no HRESULT translation is applied to the result.
    /// </summary>
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    internal static extern std.wstring* ConcatenateString(std.wstring* result, std.wstring* _Left, char* _Right);
    [DllImport(NativeModule, CallingConvention=CallingConvention.ThisCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void OrphanAll(std._Container_base0* self);
    /// <summary>
    /// CRT routine that fills tmDest from a 64-bit time value and returns 0 on success or an error
    /// code otherwise.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int _localtime64_s(tm* tmDest, long* sourceTime);
    /// <summary>
    /// CRT routine that turns a broken-down time into a 64-bit time value, returning -1 when the
    /// time cannot be represented.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long _mktime64(tm* timeptr);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CoCreateInstance(_GUID* rclsid, IUnknown* pUnkOuter, uint dwClsContext, _GUID* riid, void** ppv);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint GetCurrentProcessId();
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern uint WaitForSingleObject(void* hHandle, uint dwMilliseconds);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    internal static extern void* AllocateNative(uint size);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void OleUninitialize();
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void Sleep(uint dwMilliseconds);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void VariantInit(tagVARIANT* pvarg);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int VariantClear(tagVARIANT* pvarg);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern char* SysAllocString(char* psz);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int OleInitialize(void* pvReserved);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int CloseHandle(void* hObject);
    /// <summary>
    /// Windows API that sends a control code to a device handle; a zero result means failure, with
    /// the reason available through the last error because SetLastError is set.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int DeviceIoControl(void* hDevice, uint dwIoControlCode, void* lpInBuffer, uint nInBufferSize, void* lpOutBuffer, uint nOutBufferSize, uint* lpBytesReturned, _OVERLAPPED* lpOverlapped);
    /// <summary>
    /// Windows API that opens or creates a file or device; it returns INVALID_HANDLE_VALUE rather
    /// than null on failure, so callers must test for that value.
    /// </summary>
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void* CreateFileW(char* lpFileName, uint dwDesiredAccess, uint dwShareMode, _SECURITY_ATTRIBUTES* lpSecurityAttributes, uint dwCreationDisposition, uint dwFlagsAndAttributes, void* hTemplateFile);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern long _time64(long* destTime);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int clock();
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void RunNativeRoutine();
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* lpCriticalSection);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int PostMessageW(HWND__* hWnd, uint Msg, uint wParam, int lParam);
    [DllImport(NativeModule, CallingConvention=CallingConvention.StdCall, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int SendMessageW(HWND__* hWnd, uint Msg, uint wParam, int lParam);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    internal static extern void* _getFiberPtrId();
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _amsg_exit(int rterrnum);
    [SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged|MethodImplOptions.PreserveSig)]
    internal static extern void __security_init_cookie();
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void _cexit();
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);
    [DllImport(NativeModule, CallingConvention=CallingConvention.Cdecl, SetLastError=true), SuppressUnmanagedCodeSecurity, MethodImpl(MethodImplOptions.Unmanaged)]
    internal static extern void terminate();

    internal static Obtatia.Base64* CopyConstruct(Obtatia.Base64* self, Obtatia.Base64* other)
    {
        return self;
    }

    internal static Obtatia.RSS* CopyConstruct(Obtatia.RSS* self, Obtatia.RSS* other)
    {
        return self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringOwnsPointer(std.wstring* self, char* _Ptr)
    {
        // A null pointer can never lie inside the string, so it returns false without reading the
        // layout.
        if (_Ptr != null)
        {
            // Layout of the 28-byte string: the first 16 bytes hold either 8 inline chars or a
            // heap pointer, the size sits at +16 and the capacity at +20. A capacity of 8 or more
            // means the heap pointer is in use.
            uint capacity = (uint)*(int*)((nint)self + 20);
            // first is the start of the live chars, wherever they are stored; it is computed once
            // for the lower bound and again for the upper bound below.
            char* first = 8u <= capacity ? (char*)*(int*)self : (char*)self;
            if ((nuint)_Ptr >= (nuint)first)
            {
                char* begin = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                // The bound is begin + size * 2 bytes, because each char takes 2 bytes.
                if ((nuint)(*(int*)((nint)self + 16) * 2 + (nint)begin) > (nuint)_Ptr)
                {
                    // True only for addresses in [begin, begin + size * 2). For example, with size
                    // 3 and begin at 1000, addresses 1000 to 1005 match, while 1006, where the
                    // terminator sits, does not.
                    return true;
                }
            }
        }
        return false;
    }

    /// <summary>
    /// Returns the destination pointer, as memmove does, so the result can be chained.
    /// </summary>
    internal static char* MoveChars(char* _First1, char* _First2, uint _Count)
    {
        // The count is in chars, so it is doubled to bytes. For example, 5 chars move 10 bytes.
        // memmove allows the source and destination to overlap.
        return (char*)memmove(_First1, _First2, _Count << 1);
    }

    /// <summary>
    /// Builds an empty inline string first (capacity 7, size 0, a zero char at index 0), then
    /// measures _Ptr and hands the chars to Assign, so Assign starts from a defined state instead
    /// of leftover bytes.
    /// </summary>
    internal static std.wstring* ConstructString(std.wstring* self, char* _Ptr)
    {
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        char* end = _Ptr;
        // Steps 2 bytes at a time until it reaches a zero char. _Ptr must be non-null and
        // zero-terminated, or the scan runs past the end of its buffer.
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        // The byte distance is halved to get chars. For example, a 6-byte span holds 3 chars.
        uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        Assign(self, _Ptr, length);
        return self;
    }

    /// <summary>
    /// Frees the heap buffer only when the capacity is 8 or more, because smaller capacities mean
    /// the chars live inline in the record. Resetting to capacity 7 afterwards means a second call
    /// frees nothing.
    /// </summary>
    internal static void DestroyString(std.wstring* self)
    {
        if (8u <= (uint)*(int*)((nint)self + 20))
        {
            delete((void*)*(int*)self);
        }
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Writes the new size, then a zero char at index _Newsize; for example, _Newsize 4 on an
    /// inline buffer puts the terminator at byte offset 8. The caller must keep _Newsize within the
    /// capacity, since no bound is checked here.
    /// </summary>
    internal static void SetStringLength(std.wstring* self, uint _Newsize)
    {
        *(int*)((nint)self + 16) = (int)_Newsize;
        char* buffer = 8u <= (uint)*(int*)((nint)self + 20) ? (char*)*(int*)self : (char*)self;
        *(short*)((int)(_Newsize * 2u) + (nint)buffer) = 0;
    }

    /// <summary>
    /// Copies only the 32-bit field at +4, so both records then hold the same value there.
    /// </summary>
    internal static Obtatia.Service* CopyConstruct(Obtatia.Service* self, Obtatia.Service* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    internal static Obtatia.CallbackService* CopyConstruct(Obtatia.CallbackService* self, Obtatia.CallbackService* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    internal static Obtatia.HttpMediaDetector* CopyConstruct(Obtatia.HttpMediaDetector* self, Obtatia.HttpMediaDetector* other)
    {
        return self;
    }

    /// <summary>
    /// Builds a managed Guid from the native 16-byte layout: a 32-bit field at 0, 16-bit fields at
    /// 4 and 6, then single bytes at 8 through 15, read in that order.
    /// </summary>
    internal static Guid MarshalValue(_GUID* guid)
    {
        return new Guid((uint)*(int*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11),
            *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    }

    /// <summary>
    /// Only Year through Second of src are passed on, so any sub-second part of the DateTime is
    /// dropped.
    /// </summary>
    internal static ATL.CTime* MarshalValue(ATL.CTime* self, DateTime src)
    {
        // A DateTime with zero ticks is stored as time 0 instead of being converted.
        if (src.Ticks == 0L)
        {
            *(long*)self = 0L;
            return self;
        }
        // The -1 leaves the daylight-saving decision to the runtime's local time rules.
        ConstructTime(self, src.Year, src.Month, src.Day, src.Hour, src.Minute, src.Second, -1);
        return self;
    }

    /// <summary>
    /// TotalSeconds is a double and the cast to long truncates toward zero, so 90.9 seconds is
    /// stored as 90 and -1.5 seconds as -1.
    /// </summary>
    internal static ATL.CTimeSpan* MarshalValue(ATL.CTimeSpan* self, TimeSpan src)
    {
        *(long*)self = (long)src.TotalSeconds;
        return self;
    }

    /// <summary>
    /// For example, a stored value of 90 gives 900,000,000 ticks, which is 1 minute 30 seconds.
    /// </summary>
    internal static TimeSpan MarshalValue(ATL.CTimeSpan* src)
    {
        // Seconds are converted to ticks at 10,000,000 ticks per second.
        return new TimeSpan(*(long*)src * TimeSpan.TicksPerSecond);
    }

    /// <summary>
    /// Reads two 32-bit addresses, begin at +0 and end at +4, and copies the bytes between them
    /// into a new array; when begin equals end the array is empty and Marshal.Copy is not called.
    /// </summary>
    internal static byte[] MarshalValue(std.br* src)
    {
        uint end = (uint)*(int*)((nint)src + 4);
        uint begin = (uint)*(int*)src;
        // The length is end minus begin, so end must not be below begin. For example, begin 0x1000
        // and end 0x1010 give a 16-byte array.
        byte[] dest = new byte[(int)(end - begin)];
        if (begin != end)
        {
            Marshal.Copy(new IntPtr((long)begin), dest, 0, *(int*)((nint)src + 4) - *(int*)src);
        }
        return dest;
    }

    /// <summary>
    /// This overload moves rather than copies: after it returns, _Right has size 0 and capacity 0.
    /// </summary>
    internal static std.wstring* AssignString(std.wstring* self, std.wstring* _Right)
    {
        return MoveAssignString(self, _Right);
    }

    /// <summary>
    /// Measures the zero-terminated _Ptr, then assigns exactly that many chars, so the terminator
    /// itself is not counted in the length.
    /// </summary>
    internal static std.wstring* AssignString(std.wstring* self, char* _Ptr)
    {
        char* end = _Ptr;
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        return Assign(self, _Ptr, length);
    }

    /// <summary>
    /// Tests only the size at +16; neither the capacity nor the buffer location affects the result.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsStringEmpty(std.wstring* self)
    {
        return *(int*)((nint)self + 16) == 0;
    }

    /// <summary>
    /// Measures the zero-terminated pattern, then calls the four-argument search, so an empty _Ptr
    /// returns _Off whenever _Off is not past the end.
    /// </summary>
    internal static uint FindInString(std.wstring* self, char* _Ptr, uint _Off)
    {
        char* end = _Ptr;
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        return FindInString(self, _Ptr, _Off, length);
    }

    /// <summary>
    /// Reports true when the 32-bit field at +4 of self is 0.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsVectorEmpty(std.v* self)
    {
        return *(int*)((nint)self + 4) == 0;
    }

    /// <summary>
    /// Compares only the first 32-bit field of each object, so two objects with the same leading
    /// value count as equal whatever follows.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.bn* self, std.bn* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Returns the char index of the first occurrence, at or after _Off, of the _Count chars at
    /// _Ptr, or uint.MaxValue when there is none.
    /// </summary>
    internal static uint FindInString(std.wstring* self, char* _Ptr, uint _Off, uint _Count)
    {
        // An empty pattern matches at _Off as long as _Off is not past the end.
        if (_Count == 0u && _Off <= (uint)*(int*)((nint)self + 16))
        {
            return _Off;
        }
        uint size = (uint)*(int*)((nint)self + 16);
        // An _Off at or past the end, or a pattern longer than what remains, falls through to
        // uint.MaxValue.
        if (_Off < size)
        {
            uint remaining = size - _Off;
            if (_Count <= remaining)
            {
                // This is the number of start positions to test. For example, with size 10, _Off 2
                // and _Count 3, remaining is 8 - 3 + 1 = 6.
                remaining = 1u - _Count + remaining;
                uint capacity = (uint)*(int*)((nint)self + 20);
                char* data = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                char* start = (char*)((int)(_Off * 2u) + (nint)data);
                // Example: text abcabd (size 6), pattern abd, _Off 0. remaining becomes 4. The a
                // at index 0 fails the compare, so remaining drops to 3 and start moves to index
                // 1. The scan then passes b and c and finds a at index 3 with left at 1; the
                // compare succeeds and 3 is returned.
                while (true)
                {
                    uint left = remaining;
                    char* match = start;
                    if (0u >= remaining)
                    {
                        return uint.MaxValue;
                    }
                    // The candidate match must start with this char, so the inner scan skips every
                    // position holding a different one.
                    ushort first = *(ushort*)_Ptr;
                    // Scans for the pattern's first char and gives up when no start positions are
                    // left.
                    while (*(ushort*)match != first)
                    {
                        match = (char*)((nint)match + 2);
                        left = left - 1u;
                        if (0u >= left)
                        {
                            return uint.MaxValue;
                        }
                    }
                    if (match == null)
                    {
                        return uint.MaxValue;
                    }
                    // A full compare confirms the candidate, because CompareChars returns 0 only
                    // when all _Count chars agree.
                    if (CompareChars(match, _Ptr, _Count) == 0)
                    {
                        char* origin = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                        // The byte distance from the buffer start is halved to give a char index;
                        // a match 10 bytes in is index 5.
                        return (uint)(int)((nint)match - (nint)origin >> 1);
                    }
                    // Skips the positions already tried, up to and including the current match
                    // start, before searching again.
                    remaining = (uint)(int)(-1 - ((nint)match - (nint)start >> 1) + (int)remaining);
                    start = (char*)((nint)match + 2);
                }
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// The count argument is not read. _Ptr is passed to delete as it stands, so it must come from
    /// the matching native allocation.
    /// </summary>
    internal static void Deallocate(std.af* self, std.ae._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ah* self, std.ag._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.bw* self, byte* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.bo* self, std.bo* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringEquals(std.wstring* _Left, char* _Right)
    {
        char* end = _Right;
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        uint length = (uint)(int)((nint)end - (nint)_Right >> 1);
        return Compare(_Left, 0u, (uint)*(int*)((nint)_Left + 16), _Right, length) == 0;
    }

    /// <summary>
    /// Copies _Src into storage the caller already owns. A null destination is skipped, and if the
    /// copy throws, the empty placement delete runs, so the exception propagates without the
    /// storage being freed here.
    /// </summary>
    internal static void Construct(std.y* _Alval, Obtatia.RSS.Enclosure* _Pdest, Obtatia.RSS.Enclosure* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Copies [_First, _Last) to _Ptr with memmove, so overlapping ranges are allowed, and returns
    /// the address just past the last byte written; for example, 12 bytes moved to 0x2000 return
    /// 0x200C.
    /// </summary>
    internal static byte* MoveBytes(std.br* self, byte* _First, byte* _Last, byte* _Ptr)
    {
        uint count = (uint)(int)((nint)_Last - (nint)_First);
        return (byte*)((nint)memmove(_Ptr, _First, count) + (int)count);
    }

    /// <summary>
    /// Measures the zero-terminated set of chars, then calls the four-argument overload with that
    /// count.
    /// </summary>
    internal static uint FindFirstOf(std.wstring* self, char* _Ptr, uint _Off)
    {
        char* end = _Ptr;
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        return FindFirstOf(self, _Ptr, _Off, length);
    }

    /// <summary>
    /// Returns the index of the first char at or after _Off that equals any of the _Count chars in
    /// _Ptr, or uint.MaxValue when _Count is 0, _Off is past the end, or nothing matches.
    /// </summary>
    internal static uint FindFirstOf(std.wstring* self, char* _Ptr, uint _Off, uint _Count)
    {
        if (0u < _Count)
        {
            uint size = (uint)*(int*)((nint)self + 16);
            if (_Off < size)
            {
                uint capacity = (uint)*(int*)((nint)self + 20);
                char* data = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                char* end = (char*)((int)(size * 2u) + (nint)data);
                char* origin = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                char* current = (char*)((int)(_Off * 2u) + (nint)origin);
                // Example: text hello, set lo, _Off 0. h and e match neither l nor o, the l at
                // index 2 matches, and 2 is returned.
                for (; (nuint)current < (nuint)end; current = (char*)((nint)current + 2))
                {
                    uint left = _Count;
                    char* candidate = _Ptr;
                    ushort value = *(ushort*)current;
                    do
                    {
                        if (*(ushort*)candidate == value)
                        {
                            char* start = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                            return (uint)(int)((nint)current - (nint)start >> 1);
                        }
                        candidate = (char*)((nint)candidate + 2);
                        left = left - 1u;
                    } while (0u < left);
                }
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Reads the 32-bit address at the start of self and returns that address plus 8 as the
    /// location of the string.
    /// </summary>
    internal static std.wstring* IteratorValue(std.bq* self)
    {
        return (std.wstring*)(*(int*)self + 8);
    }

    /// <summary>
    /// Moves _Src into uninitialized storage at _Pdest. The destination is first set to the empty
    /// inline state, so the capacity check in MoveAssignString sees 7 and frees nothing, rather
    /// than treating leftover bytes as a heap pointer. _Src is left empty.
    /// </summary>
    internal static void ConstructMove(std.z* _Alval, std.wstring* _Pdest, std.wstring* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)((nint)_Pdest + 20) = 7;
            *(int*)((nint)_Pdest + 16) = 0;
            *(short*)_Pdest = 0;
            MoveAssignString(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// This placement delete is intentionally empty, because the storage belongs to the container.
    /// </summary>
    internal static void delete(void* pointer, void* place)
    {
    }

    /// <summary>
    /// The record is set to the empty inline state before Assign runs, so Assign never works on
    /// leftover bytes in the destination. The copy starts at offset 0 with count uint.MaxValue.
    /// </summary>
    [SpecialName]
    internal static std.wstring* CopyConstructString(std.wstring* self, std.wstring* _Right)
    {
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        Assign(self, _Right, 0u, uint.MaxValue);
        return self;
    }

    /// <summary>
    /// Compares _Count chars as unsigned 16-bit values and returns -1, 0 or 1, decided by the first
    /// differing position. For example, ab against ac returns -1 at index 1, and _Count 0 returns 0
    /// without reading memory.
    /// </summary>
    internal static int CompareChars(char* _First1, char* _First2, uint _Count)
    {
        char* left = _First1;
        char* right = _First2;
        uint count = _Count;
        while (0u < count)
        {
            if (*(ushort*)left != *(ushort*)right)
            {
                int result = -1;
                // Equal chars were excluded above, so >= here means greater, which flips -1 to 1.
                if (*(ushort*)left >= *(ushort*)right)
                {
                    result = -result;
                }
                return result;
            }
            left = (char*)((nint)left + 2);
            right = (char*)((nint)right + 2);
            count = count - 1u;
        }
        return 0;
    }

    /// <summary>
    /// Copies all of _Right from offset 0 into self through Assign.
    /// </summary>
    internal static std.wstring* CopyAssignString(std.wstring* self, std.wstring* _Right)
    {
        return Assign(self, _Right, 0u, uint.MaxValue);
    }

    internal static std.wstring* MoveAssignString(std.wstring* self, std.wstring* _Right)
    {
        // Assigning a string to itself is a no-op. Without this check the buffer would be freed
        // and then read as the source.
        if ((nint)self != (nint)_Right)
        {
            // The destination's own heap buffer is released first, because the source's storage or
            // chars replace it.
            if (8u <= (uint)*(int*)((nint)self + 20))
            {
                delete((void*)*(int*)self);
            }
            *(int*)((nint)self + 20) = 7;
            *(int*)((nint)self + 16) = 0;
            *(short*)self = 0;
            // An inline source is copied by value, including the terminator. For example, size 3
            // copies 8 bytes. A heap source hands over its pointer instead.
            if ((uint)*(int*)((nint)_Right + 20) < 8u)
            {
                memmove(self, _Right, (uint)(*(int*)((nint)_Right + 16) * 2 + 2));
            }
            else
            {
                *(int*)self = *(int*)_Right;
                *(int*)_Right = 0;
            }
            *(int*)((nint)self + 16) = *(int*)((nint)_Right + 16);
            *(int*)((nint)self + 20) = *(int*)((nint)_Right + 20);
            *(int*)((nint)_Right + 16) = 0;
            *(int*)((nint)_Right + 20) = 0;
        }
        // After a move, _Right has size 0 and capacity 0, so a later destroy of _Right frees
        // nothing. Its pointer field is zeroed only in the heap case; in the inline case its old
        // chars stay in the record but no longer count.
        return self;
    }

    /// <summary>
    /// Copies only the 32-bit field at +4, which holds the handle that InitializeGrooveSharkClient
    /// resolves.
    /// </summary>
    internal static Obtatia.GrooveSharkClient* CopyConstruct(Obtatia.GrooveSharkClient* self, Obtatia.GrooveSharkClient* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    /// <summary>
    /// Resolves the managed client from the handle stored at +4 and starts its session. Any
    /// exception is written to the debug output and turned into false, so callers see only a
    /// success flag.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeGrooveSharkClient(Obtatia.GrooveSharkClient* self)
    {
        try
        {
            GetTarget((GrooveSharkClientRoot*)*(int*)((nint)self + 4)).StartSession();
            return true;
        }
        catch (Exception exception)
        {
            Debug.WriteLine(exception);
        }
        return false;
    }

    /// <summary>
    /// The string sits 4 bytes into self; it is freed only when the capacity is 8 or more, then
    /// reset to the empty inline state.
    /// </summary>
    internal static void DestroyStringMember(Obtatia.GrooveSharkSong.cx* self)
    {
        std.wstring* name = (std.wstring*)((nint)self + 4);
        if (8u <= (uint)*(int*)((nint)name + 20))
        {
            delete((void*)*(int*)name);
        }
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Same release of the string field at +4 as the overload above.
    /// </summary>
    internal static void DestroyStringMember(Obtatia.GrooveSharkSong.cy* self)
    {
        std.wstring* name = (std.wstring*)((nint)self + 4);
        if (8u <= (uint)*(int*)((nint)name + 20))
        {
            delete((void*)*(int*)name);
        }
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// The first 4 bytes hold a GCHandle. Casting it back and reading Target returns the managed
    /// client. The handle must not have been freed yet.
    /// </summary>
    internal static GrooveShark.Client GetTarget(GrooveSharkClientRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (GrooveShark.Client)handle.Target;
    }

    /// <summary>
    /// Frees the GCHandle held in the first 4 bytes and zeroes the field; each allocated handle
    /// must be freed exactly once.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(db* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    internal static void Deallocate(std.df* self, std.de._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.dj* self, std.di._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Copy-constructs a song record into caller-owned storage, skipping a null destination; a
    /// throwing copy leaves the storage to the caller.
    /// </summary>
    internal static void Construct(std.dk* _Alval, Obtatia.GrooveSharkSong* _Pdest, Obtatia.GrooveSharkSong* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.dl* _Alval, Obtatia.GrooveSharkPlaylist* _Pdest, Obtatia.GrooveSharkPlaylist* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static Obtatia.Hash* CopyConstruct(Obtatia.Hash* self, Obtatia.Hash* other)
    {
        return self;
    }

    internal static Obtatia.Jersey* CopyConstruct(Obtatia.Jersey* self, Obtatia.Jersey* other)
    {
        return self;
    }

    /// <summary>
    /// The record begins with a string, so the free-and-reset is applied at offset 0, with the
    /// capacity at +20.
    /// </summary>
    internal static void DestroyString(Obtatia.Jersey.EventsInformation* self)
    {
        int* capacity = (int*)((nint)self + 20);
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)self);
        }
        *capacity = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Appends a copy of _Val to an array of 280-byte records whose begin, end and capacity-end
    /// addresses sit at +0, +4 and +8. When _Val points into the array itself, its index is saved
    /// first, because Reserve may move the storage.
    /// </summary>
    internal static void PushBack(std.du* self, Obtatia.Jersey.Flight* _Val)
    {
        uint last = (uint)*(int*)((nint)self + 4);
        // inside is true when begin <= _Val < end. For example, begin 0x1000 and end 0x1230, which
        // is two records, make 0x1118, the second record, inside.
        bool inside = !((nuint)_Val >= last) && !((uint)*(int*)self > (nuint)_Val);
        if (inside)
        {
            // The index is the byte offset divided by the record size, so 0x1118 - 0x1000 = 280
            // gives index 1.
            nint index = ((nint)_Val - *(int*)self) / 280;
            // The array is full when end equals the capacity-end address at +8; only then is
            // Reserve asked for room.
            if ((int)last == *(int*)((nint)self + 8))
            {
                Reserve(self, 1u);
            }
            // The source address is rebuilt from the possibly new base using the saved index.
            Obtatia.Jersey.Flight* source = (Obtatia.Jersey.Flight*)(index * 280 + *(int*)self);
            Obtatia.Jersey.Flight* target = (Obtatia.Jersey.Flight*)*(int*)((nint)self + 4);
            // The end pointer is advanced even when the slot is null, which keeps the element
            // count in step with the construction attempt.
            if (target != null)
            {
                bool constructed = false;
                try
                {
                    CopyConstruct(target, source);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(target, target);
                    }
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 280;
        }
        else
        {
            // An outside _Val needs no rebasing, since it does not point into storage that Reserve
            // can move.
            if ((int)last == *(int*)((nint)self + 8))
            {
                Reserve(self, 1u);
            }
            Obtatia.Jersey.Flight* target = (Obtatia.Jersey.Flight*)*(int*)((nint)self + 4);
            if (target != null)
            {
                bool constructed = false;
                try
                {
                    CopyConstruct(target, _Val);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(target, target);
                    }
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 280;
        }
    }

    /// <summary>
    /// Appends _Val to an array of 28-byte strings using the same inside test and rebasing as the
    /// record overload above, but the string is moved, not copied.
    /// </summary>
    internal static void PushBack(std.dv* self, std.wstring* _Val)
    {
        uint last = (uint)*(int*)((nint)self + 4);
        bool inside = !((nuint)_Val >= last) && !((uint)*(int*)self > (nuint)_Val);
        if (inside)
        {
            // For example, a value 56 bytes past begin is index 2.
            nint index = ((nint)_Val - *(int*)self) / 28;
            if ((int)last == *(int*)((nint)self + 8))
            {
                Reserve(self, 1u);
            }
            std.wstring* source = (std.wstring*)(index * 28 + *(int*)self);
            std.wstring* target = (std.wstring*)*(int*)((nint)self + 4);
            if (target != null)
            {
                bool constructed = false;
                try
                {
                    *(int*)((nint)target + 20) = 7;
                    *(int*)((nint)target + 16) = 0;
                    *(short*)target = 0;
                    // The element is moved, so the source string is left empty.
                    MoveAssignString(target, source);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(target, target);
                    }
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 28;
        }
        else
        {
            if ((int)last == *(int*)((nint)self + 8))
            {
                Reserve(self, 1u);
            }
            std.wstring* target = (std.wstring*)*(int*)((nint)self + 4);
            if (target != null)
            {
                bool constructed = false;
                try
                {
                    *(int*)((nint)target + 20) = 7;
                    *(int*)((nint)target + 16) = 0;
                    *(short*)target = 0;
                    // _Val is moved as well, so the caller's string is left with size 0.
                    MoveAssignString(target, _Val);
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        delete(target, target);
                    }
                }
            }
            *(int*)((nint)self + 4) = *(int*)((nint)self + 4) + 28;
        }
    }

    /// <summary>
    /// Clearing releases every string and the storage, leaving begin, end and capacity-end at 0.
    /// </summary>
    internal static void Clear(std.dv* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Destroys each 280-byte record from begin to end, frees the block, then zeroes begin, end and
    /// capacity-end so the container reads as empty. When begin is already 0, only the zeroing
    /// happens.
    /// </summary>
    internal static void Tidy(std.du* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAll((std._Container_base0*)self);
            Obtatia.Jersey.Flight* end = (Obtatia.Jersey.Flight*)*(int*)((nint)self + 4);
            Obtatia.Jersey.Flight* current = (Obtatia.Jersey.Flight*)*(int*)self;
            while ((nint)current != (nint)end)
            {
                Destroy(current);
                current = (Obtatia.Jersey.Flight*)((nint)current + 280);
            }
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void Deallocate(std.dx* self, Obtatia.Jersey.Flight* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Same teardown for 28-byte strings, with the per-string free-and-reset written inline instead
    /// of through a destroy call.
    /// </summary>
    internal static void Tidy(std.dv* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAll((std._Container_base0*)self);
            std.wstring* end = (std.wstring*)*(int*)((nint)self + 4);
            std.wstring* current = (std.wstring*)*(int*)self;
            while ((nint)current != (nint)end)
            {
                if (8u <= (uint)*(int*)((nint)current + 20))
                {
                    delete((void*)*(int*)current);
                }
                *(int*)((nint)current + 20) = 7;
                *(int*)((nint)current + 16) = 0;
                *(short*)current = 0;
                current = (std.wstring*)((nint)current + 28);
            }
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void FreeBuffer(std.ea* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.ee* self, std.ed._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ei* self, std.eh._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Destroys each 28-byte string in [_First, _Last) but leaves the storage allocated. _Last must
    /// be reachable from _First in 28-byte steps, or the loop does not stop.
    /// </summary>
    internal static void DestroyRange(std.dv* self, std.wstring* _First, std.wstring* _Last)
    {
        std.wstring* current = _First;
        while ((nint)current != (nint)_Last)
        {
            if (8u <= (uint)*(int*)((nint)current + 20))
            {
                delete((void*)*(int*)current);
            }
            *(int*)((nint)current + 20) = 7;
            *(int*)((nint)current + 16) = 0;
            *(short*)current = 0;
            current = (std.wstring*)((nint)current + 28);
        }
    }

    internal static void Deallocate(std.z* self, std.wstring* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.el* self, std.ek._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Creates a tag value so that the four-argument overload below is selected.
    /// </summary>
    internal static Obtatia.Jersey.Flight* UncheckedMove(Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Dest)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return UncheckedMove(_First, _Last, _Dest, tag);
    }

    /// <summary>
    /// The allocator object sits 12 bytes into self and is passed along to the helper that moves
    /// the records into raw storage.
    /// </summary>
    internal static Obtatia.Jersey.Flight* UmoveFlights(std.du* self, Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedMove(_First, _Last, _Ptr, (std.dx*)((nint)self + 12), tag);
    }

    /// <summary>
    /// Same as the function above, but calls the overload that takes an extra 0 argument.
    /// </summary>
    internal static Obtatia.Jersey.Flight* UmoveReallocateFlights(std.du* self, Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedMove(_First, _Last, _Ptr, (std.dx*)((nint)self + 12), 0, tag);
    }

    internal static void ConstructMove(std.dx* _Alval, Obtatia.Jersey.Flight* _Pdest, Obtatia.Jersey.Flight* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static std.wstring* UmoveReallocateStrings(std.dv* self, std.wstring* _First, std.wstring* _Last, std.wstring* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedMove(_First, _Last, _Ptr, (std.z*)((nint)self + 12), 0, tag);
    }

    internal static void Construct(std.dy* _Alval, Obtatia.Jersey.ContactInfo* _Pdest, Obtatia.Jersey.ContactInfo* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.em* _Alval, Obtatia.Jersey.Classified* _Pdest, Obtatia.Jersey.Classified* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.en* _Alval, Obtatia.Jersey.Contact* _Pdest, Obtatia.Jersey.Contact* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Assigns ten string fields of each 280-byte record from source to destination, field by
    /// field. target and source run 224 bytes ahead of the record start, so the ten offsets used
    /// are 0, 28, 56 and so on up to 252.
    /// </summary>
    internal static Obtatia.Jersey.Flight* UncheckedMove(Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if ((nint)_First != (nint)_Last)
        {
            Obtatia.Jersey.Flight* target = (Obtatia.Jersey.Flight*)((nint)_Dest + 224);
            Obtatia.Jersey.Flight* source = (Obtatia.Jersey.Flight*)((nint)_First + 224);
            do
            {
                Assign((std.wstring*)_Dest, (std.wstring*)((nint)source - 224), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 196), (std.wstring*)((nint)source - 196), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 168), (std.wstring*)((nint)source - 168), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 140), (std.wstring*)((nint)source - 140), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 112), (std.wstring*)((nint)source - 112), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 84), (std.wstring*)((nint)source - 84), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 56), (std.wstring*)((nint)source - 56), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 28), (std.wstring*)((nint)source - 28), 0u, uint.MaxValue);
                Assign((std.wstring*)target, (std.wstring*)source, 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target + 28), (std.wstring*)((nint)source + 28), 0u, uint.MaxValue);
                // _Dest moves on by one record each pass and is returned as the end of the written
                // range. The loop stops when the source record start (source - 224) reaches _Last,
                // so the range must be a whole number of records; an empty range returns _Dest
                // unchanged.
                _Dest = (Obtatia.Jersey.Flight*)((nint)_Dest + 280);
                target = (Obtatia.Jersey.Flight*)((nint)target + 280);
                source = (Obtatia.Jersey.Flight*)((nint)source + 280);
            } while ((nint)source - 224 != (nint)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Performs the same per-field assignment as UncheckedMove above, so each destination string
    /// keeps its own buffer.
    /// </summary>
    internal static Obtatia.Jersey.Flight* UncheckedCopy(Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Dest, std._Nonscalar_ptr_iterator_tag __unnamed003)
    {
        if ((nint)_First != (nint)_Last)
        {
            Obtatia.Jersey.Flight* target = (Obtatia.Jersey.Flight*)((nint)_Dest + 224);
            Obtatia.Jersey.Flight* source = (Obtatia.Jersey.Flight*)((nint)_First + 224);
            do
            {
                Assign((std.wstring*)_Dest, (std.wstring*)((nint)source - 224), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 196), (std.wstring*)((nint)source - 196), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 168), (std.wstring*)((nint)source - 168), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 140), (std.wstring*)((nint)source - 140), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 112), (std.wstring*)((nint)source - 112), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 84), (std.wstring*)((nint)source - 84), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 56), (std.wstring*)((nint)source - 56), 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target - 28), (std.wstring*)((nint)source - 28), 0u, uint.MaxValue);
                Assign((std.wstring*)target, (std.wstring*)source, 0u, uint.MaxValue);
                Assign((std.wstring*)((nint)target + 28), (std.wstring*)((nint)source + 28), 0u, uint.MaxValue);
                _Dest = (Obtatia.Jersey.Flight*)((nint)_Dest + 280);
                target = (Obtatia.Jersey.Flight*)((nint)target + 280);
                source = (Obtatia.Jersey.Flight*)((nint)source + 280);
            } while ((nint)source - 224 != (nint)_Last);
        }
        return _Dest;
    }

    /// <summary>
    /// Frees and resets one string in place, in the same way as DestroyString.
    /// </summary>
    internal static void DestroyString(std.z* _Alval, std.wstring* _Pdest)
    {
        if (8u <= (uint)*(int*)((nint)_Pdest + 20))
        {
            delete((void*)*(int*)_Pdest);
        }
        *(int*)((nint)_Pdest + 20) = 7;
        *(int*)((nint)_Pdest + 16) = 0;
        *(short*)_Pdest = 0;
    }

    /// <summary>
    /// The allocator object at +12 of self is handed on, and the tag value selects the overload for
    /// non-scalar element types.
    /// </summary>
    internal static std.wstring* UcopyStrings(std.dv* self, std.dp _First, std.dp _Last, std.wstring* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopy(_First, _Last, _Ptr, (std.z*)((nint)self + 12), tag);
    }

    /// <summary>
    /// Passes a forward_iterator_tag so that the overload for forward ranges is selected.
    /// </summary>
    internal static void InsertRange(std.dw* self, std.dm _Where, std.dm _First, std.dm _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void Construct(std.dx* _Alval, Obtatia.Jersey.Flight* _Pdest, Obtatia.Jersey.Flight* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.dm* self, std.dm* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.dp* self, std.dp* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Copy-constructs a string into raw storage: the empty state is written first, then Assign
    /// copies all of _Src; a null destination is skipped.
    /// </summary>
    internal static void Construct(std.z* _Alval, std.wstring* _Pdest, std.wstring* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *(int*)((nint)_Pdest + 20) = 7;
            *(int*)((nint)_Pdest + 16) = 0;
            *(short*)_Pdest = 0;
            Assign(_Pdest, _Src, 0u, uint.MaxValue);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Copies a native tune request into an existing managed object, reading 32-bit values at fixed
    /// offsets. The offsets must match the native layout exactly, since nothing here checks them.
    /// </summary>
    internal static void ToLocalService(Obtatia.TuneRequest* src, Obtatia.LocalService.TuneRequest dst)
    {
        dst.freq = *(int*)src;
        dst.standard = *(int*)((nint)src + 4);
        // A fresh connector object is created on each call, so dst never shares its connector with
        // an earlier call.
        dst.connector = new Obtatia.LocalService.TunerConnector();
        Obtatia.LocalService.TunerConnector connector = dst.connector;
        // The connector record is embedded at +8. Its id, num and type are at +4, +8 and +12 of
        // that record, and its name string at +16.
        Obtatia.TunerConnector* source = (Obtatia.TunerConnector*)((nint)src + 8);
        connector.id = *(int*)((nint)source + 4);
        connector.name = MarshalValue((std.wstring*)((nint)source + 16));
        connector.num = *(int*)((nint)source + 8);
        connector.type = *(int*)((nint)source + 12);
        dst.sid = *(int*)((nint)src + 52);
        dst.ifec = *(int*)((nint)src + 56);
        dst.ifecRate = *(int*)((nint)src + 60);
        dst.ofec = *(int*)((nint)src + 64);
        dst.ofecRate = *(int*)((nint)src + 68);
        dst.modulation = *(int*)((nint)src + 72);
        dst.symbolRate = *(int*)((nint)src + 76);
        dst.polarisation = *(int*)((nint)src + 80);
        // Byte flags become bool by testing for nonzero, so any nonzero byte reads as true.
        dst.west = *(byte*)((nint)src + 84) != 0;
        dst.orbitalPosition = *(int*)((nint)src + 88);
        dst.azimuth = *(int*)((nint)src + 92);
        dst.elevation = *(int*)((nint)src + 96);
        dst.lnbSource = *(int*)((nint)src + 100);
        dst.lowOscillator = *(int*)((nint)src + 104);
        dst.highOscillator = *(int*)((nint)src + 108);
        dst.lnbSwitch = *(int*)((nint)src + 112);
        dst.spectralInversion = *(int*)((nint)src + 116);
        dst.bandwidth = *(int*)((nint)src + 120);
        dst.lpifec = *(int*)((nint)src + 124);
        dst.lpifecRate = *(int*)((nint)src + 128);
        dst.halpha = *(int*)((nint)src + 132);
        dst.guard = *(int*)((nint)src + 136);
        dst.transmissionMode = *(int*)((nint)src + 140);
        dst.otherFreqInUse = *(byte*)((nint)src + 144) != 0;
        string path;
        // The optional path string starts at +148, and its size is at +148+16 = +164. An empty
        // native path becomes null rather than "".
        if (*(int*)((nint)src + 164) != 0)
        {
            path = MarshalValue((std.wstring*)((nint)src + 148));
        }
        else
        {
            path = null;
        }
        dst.path = path;
    }

    /// <summary>
    /// The id is written through the IntKey view of dst. provider and name are consecutive 28-byte
    /// strings at +12 and +40, so the next field starts at +68.
    /// </summary>
    internal static void ToLocalService(Obtatia.Preset* src, Obtatia.LocalService.Preset dst)
    {
        ((Obtatia.LocalService.IntKey)dst).id = *(int*)((nint)src + 4);
        dst.channelId = *(int*)((nint)src + 8);
        dst.provider = MarshalValue((std.wstring*)((nint)src + 12));
        dst.name = MarshalValue((std.wstring*)((nint)src + 40));
        dst.scrambled = *(byte*)((nint)src + 68) != 0;
        dst.enabled = *(int*)((nint)src + 72);
        dst.tunereq = new Obtatia.LocalService.TuneRequest();
        // The tune request is embedded at +80 and is copied through the overload above.
        ToLocalService((Obtatia.TuneRequest*)((nint)src + 80), dst.tunereq);
    }

    /// <summary>
    /// The GUID fills the first 16 bytes. Four 28-byte strings follow at +16, +44, +72 and +100,
    /// and the channel id comes right after them at +128.
    /// </summary>
    internal static void ToLocalService(Obtatia.WishlistRecording* src, Obtatia.LocalService.WishlistRecording dst)
    {
        dst.id = MarshalValue((_GUID*)src);
        dst.title = MarshalValue((std.wstring*)((nint)src + 16));
        dst.description = MarshalValue((std.wstring*)((nint)src + 44));
        dst.actor = MarshalValue((std.wstring*)((nint)src + 72));
        dst.director = MarshalValue((std.wstring*)((nint)src + 100));
        dst.channelId = *(int*)((nint)src + 128);
    }

    internal static void ToLocalService(Obtatia.Attachment* src, Obtatia.LocalService.Attachment dst)
    {
        dst.type = MarshalValue((std.wstring*)src);
        // The 28-byte type string is followed by the id at +28 and the byte vector at +32.
        dst.id = *(int*)((nint)src + 28);
        dst.content = MarshalValue((std.br*)((nint)src + 32));
    }

    /// <summary>
    /// Frees and resets the string field 4 bytes into self.
    /// </summary>
    internal static void DestroyStringMember(Obtatia.SmartCardDevice.fv* self)
    {
        std.wstring* name = (std.wstring*)((nint)self + 4);
        if (8u <= (uint)*(int*)((nint)name + 20))
        {
            delete((void*)*(int*)name);
        }
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    internal static void DestroyString(Obtatia.Contact* self)
    {
        int* capacity = (int*)((nint)self + 20);
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)self);
        }
        *capacity = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Copies each field of other into self in place: 32-bit values directly, the five strings at
    /// +8, +36, +76, +104 and +132 through Assign so self keeps its own buffers, and two single
    /// bytes at +160 and +161.
    /// </summary>
    internal static Obtatia.Movie* AssignMovie(Obtatia.Movie* self, Obtatia.Movie* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        Assign((std.wstring*)((nint)self + 8), (std.wstring*)((nint)other + 8), 0u, uint.MaxValue);
        Assign((std.wstring*)((nint)self + 36), (std.wstring*)((nint)other + 36), 0u, uint.MaxValue);
        *(int*)((nint)self + 64) = *(int*)((nint)other + 64);
        *(int*)((nint)self + 68) = *(int*)((nint)other + 68);
        *(int*)((nint)self + 72) = *(int*)((nint)other + 72);
        Assign((std.wstring*)((nint)self + 76), (std.wstring*)((nint)other + 76), 0u, uint.MaxValue);
        Assign((std.wstring*)((nint)self + 104), (std.wstring*)((nint)other + 104), 0u, uint.MaxValue);
        Assign((std.wstring*)((nint)self + 132), (std.wstring*)((nint)other + 132), 0u, uint.MaxValue);
        *(byte*)((nint)self + 160) = *(byte*)((nint)other + 160);
        *(byte*)((nint)self + 161) = *(byte*)((nint)other + 161);
        return self;
    }

    internal static void DestroyString(Obtatia.WeatherTemperature* self)
    {
        int* capacity = (int*)((nint)self + 20);
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)self);
        }
        *capacity = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Destroys the record through the Product overload, so the CreditHistory record must begin
    /// with a Product layout.
    /// </summary>
    internal static void DestroyCreditHistory(Obtatia.CreditHistory* self)
    {
        Destroy((Obtatia.Product*)self);
    }

    /// <summary>
    /// Only the leading string is set up, as an empty inline string, which is the state
    /// DestroyString needs to run without freeing anything.
    /// </summary>
    internal static Obtatia.AudioCDTrack* ConstructAudioCDTrack(Obtatia.AudioCDTrack* self)
    {
        *(int*)((nint)self + 20) = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
        return self;
    }

    internal static void DestroyString(Obtatia.AudioCDTrack* self)
    {
        int* capacity = (int*)((nint)self + 20);
        if (8u <= (uint)*capacity)
        {
            delete((void*)*(int*)self);
        }
        *capacity = 7;
        *(int*)((nint)self + 16) = 0;
        *(short*)self = 0;
    }

    /// <summary>
    /// Frees the GCHandle in the first 4 bytes, then frees self itself when bit 0 of flags is set.
    /// For example, flags 1 frees both, while flags 0 leaves the memory to the caller; self is
    /// returned either way.
    /// </summary>
    internal static void* DeleteCallbackServicePtr(Obtatia.CallbackService.ManagedCallbackServicePtr* self, uint flags)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
        if ((flags & 1u) != 0u)
        {
            delete(self);
        }
        return self;
    }

    /// <summary>
    /// Measures the zero-terminated _Ptr and appends exactly that many chars to self.
    /// </summary>
    internal static std.wstring* AppendChars(std.wstring* self, char* _Ptr)
    {
        char* end = _Ptr;
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        uint length = (uint)(int)((nint)end - (nint)_Ptr >> 1);
        return Append(self, _Ptr, length);
    }

    /// <summary>
    /// Copies the first 32-bit field of self into result and returns result.
    /// </summary>
    internal static std.bq* GetBegin(std.w* self, std.bq* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Frees the block and zeroes the three address fields; with no block it only zeroes them.
    /// </summary>
    internal static void Tidy(std.br* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAll((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static std.fp* GetBegin(std.gx* self, std.fp* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    /// <summary>
    /// Casts the target of the stored handle to ServiceClientPool, which throws
    /// InvalidCastException if the handle holds an object of another type.
    /// </summary>
    internal static Obtatia.ServiceClientPool GetTarget(ServiceClientPoolRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Obtatia.ServiceClientPool)handle.Target;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(he* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fq* self, std.fq* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.hh* self, std.hh* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fr* self, std.fr* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fn* self, std.fn* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Returns the 32-bit address stored at the start of self plus 8, as the location of the tune
    /// request.
    /// </summary>
    internal static Obtatia.TuneRequest* IteratorValue(std.hj* self)
    {
        return (Obtatia.TuneRequest*)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.hj* self, std.hj* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Same rule as above: the address in the first field plus 8 is where the preset sits.
    /// </summary>
    internal static Obtatia.Preset* IteratorValue(std.hg* self)
    {
        return (Obtatia.Preset*)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.bq* self, std.bq* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static Obtatia.Attachment* IteratorValue(std.fp* self)
    {
        return (Obtatia.Attachment*)(*(int*)self + 8);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fp* self, std.fp* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Resolves the managed callback client from the handle in the first 4 bytes; the handle must
    /// still be allocated.
    /// </summary>
    internal static Obtatia.CallbackServiceClient GetTarget(CallbackServiceClientRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Obtatia.CallbackServiceClient)handle.Target;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(hk* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Searches backwards for the last occurrence of the pattern that starts at or before _Off. An
    /// empty pattern returns the smaller of _Off and the size.
    /// </summary>
    internal static uint FindLast(std.wstring* self, char* _Ptr, uint _Off, uint _Count)
    {
        if (_Count == 0u)
        {
            uint size = (uint)*(int*)((nint)self + 16);
            return _Off < size ? _Off : size;
        }
        uint length = (uint)*(int*)((nint)self + 16);
        if (_Count <= length)
        {
            // lastStart is the last index where the pattern still fits. For example, size 10 and
            // _Count 3 give 7, so an _Off of 9 is clamped to 7.
            uint lastStart = length - _Count;
            uint offset = _Off < lastStart ? _Off : lastStart;
            uint capacity = (uint)*(int*)((nint)self + 20);
            char* data = 8u <= capacity ? (char*)*(int*)self : (char*)self;
            char* current = (char*)((int)(offset * 2u) + (nint)data);
            ushort first = *(ushort*)_Ptr;
            // Example: text abcab, pattern ab, _Off uint.MaxValue. lastStart is 3, index 3 holds
            // a, the pair ab matches there, and 3 is returned.
            while (true)
            {
                if (*(ushort*)current == first)
                {
                    uint left = _Count;
                    char* pattern = _Ptr;
                    char* candidate = current;
                    // found starts false for any nonzero _Count and becomes true once all _Count
                    // chars have matched.
                    bool found = 0u >= _Count;
                    while (!found && *(ushort*)candidate == *(ushort*)pattern)
                    {
                        candidate = (char*)((nint)candidate + 2);
                        pattern = (char*)((nint)pattern + 2);
                        left = left - 1u;
                        if (0u >= left)
                        {
                            found = true;
                        }
                    }
                    if (found)
                    {
                        char* origin = 8u <= capacity ? (char*)*(int*)self : (char*)self;
                        return (uint)(int)((nint)current - (nint)origin >> 1);
                    }
                }
                // The scan stops after testing the first char, whose address Data returns, so it
                // never steps before the start of the buffer.
                if ((nint)current == (nint)Data(self))
                {
                    return uint.MaxValue;
                }
                current = (char*)((nint)current - 2);
            }
        }
        return uint.MaxValue;
    }

    /// <summary>
    /// Frees the block whose address sits in the first 32-bit field, without clearing that field.
    /// </summary>
    internal static void FreeBuffer(std.ac* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void FreeBuffer(std.cc* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.ch* self, std.cg._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void FreeBuffer(std.hu* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void FreeBuffer(std.hw* self)
    {
        delete((void*)*(int*)self);
    }

    /// <summary>
    /// Same teardown as Tidy for this type: free when begin is set, then zero all three address
    /// fields.
    /// </summary>
    internal static void TidyBuffer(std.br* self)
    {
        if (*(int*)self != 0)
        {
            OrphanAll((std._Container_base0*)self);
            delete((void*)*(int*)self);
        }
        *(int*)self = 0;
        *(int*)((nint)self + 4) = 0;
        *(int*)((nint)self + 8) = 0;
    }

    internal static void FreeBuffer(std.ce* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.cj* self, std.ci._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void FreeBuffer(std.hz* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void FreeBuffer(std.ia* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void FreeBuffer(std.cf* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.cl* self, std.ck._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void FreeBuffer(std.ig* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.ii* self, std.ih._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.im* self, std.il._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void FreeBuffer(std.io* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.iq* self, std.ip._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.iv* self, std.iu._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.iz* self, std.iy._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.jd* self, std.jc._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.jh* self, std.jg._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.jl* self, std.jk._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.jp* self, std.jo._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.js* self, std.jr._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void FreeBuffer(std.jv* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.jx* self, std.jw._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.kc* self, std.kb._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.kg* self, std.kf._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.kk* self, std.kj._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ko* self, std.kn._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ks* self, std.kr._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.kw* self, std.kv._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.la* self, std.kz._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ld* self, std.lc._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.lh* self, std.lg._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ll* self, std.lk._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.lp* self, std.lo._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.lt* self, std.ls._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.lz* self, std.ly._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.md* self, std.mc._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.mh* self, std.mg._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ml* self, std.mk._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.mn* self, std.mm._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.mp* self, std.mo._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.mr* self, std.mq._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.ms* self, std.ib._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.mx* self, std.mu._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.my* self, std.mw._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Copy-constructs a tuner connector into caller-owned storage; a null destination is skipped.
    /// </summary>
    internal static void Construct(std.bv* _Alval, Obtatia.TunerConnector* _Pdest, Obtatia.TunerConnector* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.hm* _Alval, Obtatia.SmartCardSubscription* _Pdest, Obtatia.SmartCardSubscription* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.hn* _Alval, Obtatia.ProductMediaSearchResultItem* _Pdest, Obtatia.ProductMediaSearchResultItem* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.bz* _Alval, Obtatia.VideoShareCategory* _Pdest, Obtatia.VideoShareCategory* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.hp* _Alval, Obtatia.Attachment* _Pdest, Obtatia.Attachment* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.mz* _Alval, Obtatia.TunerDevice* _Pdest, Obtatia.TunerDevice* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.na* _Alval, Obtatia.SmartCardDevice* _Pdest, Obtatia.SmartCardDevice* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nb* _Alval, Obtatia.Channel* _Pdest, Obtatia.Channel* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nc* _Alval, Obtatia.Recording* _Pdest, Obtatia.Recording* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nd* _Alval, Obtatia.WishlistRecording* _Pdest, Obtatia.WishlistRecording* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.ne* _Alval, Obtatia.DownloadStatus* _Pdest, Obtatia.DownloadStatus* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nf* _Alval, Obtatia.Preset* _Pdest, Obtatia.Preset* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Copy-constructs a program record into caller-owned storage, skipping a null destination,
    /// with the same exception handling as the other Construct helpers.
    /// </summary>
    internal static void Construct(std.hq* _Alval, Obtatia.Program* _Pdest, Obtatia.Program* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.ng* _Alval, Obtatia.MovieType* _Pdest, Obtatia.MovieType* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.ni* _Alval, Obtatia.WeatherTemperature* _Pdest, Obtatia.WeatherTemperature* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nj* _Alval, Obtatia.ProductCategory* _Pdest, Obtatia.ProductCategory* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nk* _Alval, Obtatia.ProductMediaSearchResult* _Pdest, Obtatia.ProductMediaSearchResult* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nm* _Alval, Obtatia.ProductMedia* _Pdest, Obtatia.ProductMedia* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nn* _Alval, Obtatia.AudioCDInfo* _Pdest, Obtatia.AudioCDInfo* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.no* _Alval, Obtatia.CinemaCity* _Pdest, Obtatia.CinemaCity* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.np* _Alval, Obtatia.Cinema* _Pdest, Obtatia.Cinema* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nq* _Alval, Obtatia.Movie* _Pdest, Obtatia.Movie* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nr* _Alval, Obtatia.TuneRequestPackage* _Pdest, Obtatia.TuneRequestPackage* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.ns* _Alval, Obtatia.Station* _Pdest, Obtatia.Station* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nt* _Alval, Obtatia.VideoShareItem* _Pdest, Obtatia.VideoShareItem* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.nu* _Alval, Obtatia.Message* _Pdest, Obtatia.Message* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Despite the move-style name, this builds the destination with CopyConstruct, so _Src is left
    /// as it was.
    /// </summary>
    internal static void ConstructMove(std.bx* _Alval, Obtatia.Cast* _Pdest, Obtatia.Cast* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void InsertRange(std.bt* self, std.fl _Where, std.fl _First, std.fl _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.w* self, std.bq _Where, std.bq _First, std.bq _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.bs* self, std.fi _Where, std.fi _First, std.fi _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.gz* self, std.fj _Where, std.fj _First, std.fj _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.ha* self, std.fk _Where, std.fk _First, std.fk _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    /// <summary>
    /// The byte allocator at +12 of self is passed on to the copy routine.
    /// </summary>
    internal static byte* UcopyBytes(std.br* self, std.bo _First, std.bo _Last, byte* _Ptr)
    {
        std._Nonscalar_ptr_iterator_tag tag = new std._Nonscalar_ptr_iterator_tag();
        return UninitializedCopy(_First, _Last, _Ptr, (std.bw*)((nint)self + 12), tag);
    }

    internal static void InsertRange(std.hb* self, std.fm _Where, std.fm _First, std.fm _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.hc* self, std.fn _Where, std.fn _First, std.fn _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.bu* self, std.fo _Where, std.fo _First, std.fo _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    internal static void InsertRange(std.gx* self, std.fp _Where, std.fp _First, std.fp _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fi* self, std.fi* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fj* self, std.fj* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fk* self, std.fk* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fl* self, std.fl* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fm* self, std.fm* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.fo* self, std.fo* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static void Construct(std.bx* _Alval, Obtatia.Cast* _Pdest, Obtatia.Cast* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Copies a single byte. A null destination is skipped.
    /// </summary>
    internal static void Construct(std.bw* _Alval, byte* _Pdest, byte* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            *_Pdest = *_Src;
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// The address is rebuilt from the capacity rule on each call, so it stays correct after the
    /// string switches from inline to heap storage.
    /// </summary>
    internal static char* CharAt(std.wstring* self, uint _Off)
    {
        // The returned pointer is not bounds-checked. _Off up to size addresses the terminator.
        char* data = 8u <= (uint)*(int*)((nint)self + 20) ? (char*)*(int*)self : (char*)self;
        return (char*)((int)(_Off * 2u) + (nint)data);
    }

    /// <summary>
    /// Releases whatever the variant holds through VariantClear; the returned HRESULT is not passed
    /// on.
    /// </summary>
    internal static void ClearVariant(ATL.CComVariant* self)
    {
        VariantClear((tagVARIANT*)self);
    }

    /// <summary>
    /// Returns 1 when all 16 bytes are equal and 0 otherwise. Bytes are compared in order: a
    /// smaller byte in rguid1 ends the loop through its condition, and a larger one through the
    /// left &gt; right test.
    /// </summary>
    internal static int IsEqualGUID(_GUID* rguid1, _GUID* rguid2)
    {
        uint remaining = 16u;
        _GUID* cursor = rguid2;
        byte left = *(byte*)rguid1;
        byte right = *(byte*)rguid2;
        if (left >= right)
        {
            // distance lets one cursor serve both GUIDs: cursor walks rguid2, and cursor +
            // distance is the matching byte of rguid1.
            int distance = (int)((nint)rguid1 - (nint)rguid2);
            do
            {
                if (left > right)
                {
                    return 0;
                }
                // remaining counts the bytes still to check, including the current one, so
                // reaching 1 after an equal byte means all 16 matched. GUIDs that differ only in
                // byte 15 pass 15 rounds and return 0 at the last byte.
                if (remaining == 1u)
                {
                    return 1;
                }
                remaining = remaining - 1u;
                cursor = (_GUID*)((nint)cursor + 1);
                left = *(byte*)(distance + (nint)cursor);
                right = *(byte*)cursor;
            } while (left >= right);
        }
        return 0;
    }

    internal static void FreeBuffer(std.ab* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void FreeBuffer(std.ad* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.aj* self, std.ai._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Construct(std.aa* _Alval, Obtatia.RSS.Item* _Pdest, Obtatia.RSS.Item* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Acts only when the new capacity is at least the current size and differs from the current
    /// capacity. For example, with size 5 and capacity 7, _Newcap 20 grows the string while _Newcap
    /// 3 does nothing.
    /// </summary>
    internal static void Reserve(std.wstring* self, uint _Newcap)
    {
        uint size = (uint)*(int*)((nint)self + 16);
        if (size <= _Newcap && *(int*)((nint)self + 20) != (int)_Newcap)
        {
            // The size is saved before Grow and written back with a fresh terminator. The buffer
            // address is read again from the capacity field, since the string may now be stored on
            // the heap instead of inline.
            uint savedSize = size;
            if (Grow(self, _Newcap, true))
            {
                *(int*)((nint)self + 16) = (int)savedSize;
                char* data = 8u <= (uint)*(int*)((nint)self + 20) ? (char*)*(int*)self : (char*)self;
                *(short*)((int)(savedSize * 2u) + (nint)data) = 0;
            }
        }
    }

    internal static void InsertRange(std.v* self, std.bn _Where, std.bn _First, std.bn _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.ob* self, std.ob* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    /// <summary>
    /// Copies the 32-bit fields at +4 and +8, so both records hold the same two values afterwards.
    /// </summary>
    internal static Obtatia.SharpBoxClient* CopyConstruct(Obtatia.SharpBoxClient* self, Obtatia.SharpBoxClient* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        *(int*)((nint)self + 8) = *(int*)((nint)other + 8);
        return self;
    }

    internal static void DestroyStringMember(Obtatia.SharpBoxClient.Item* self)
    {
        std.wstring* name = (std.wstring*)((nint)self + 4);
        if (8u <= (uint)*(int*)((nint)name + 20))
        {
            delete((void*)*(int*)name);
        }
        *(int*)((nint)name + 20) = 7;
        *(int*)((nint)name + 16) = 0;
        *(short*)name = 0;
    }

    /// <summary>
    /// Resolves the managed cloud storage object from the handle in the first 4 bytes.
    /// </summary>
    internal static AppLimit.CloudComputing.SharpBox.CloudStorage GetTarget(CloudStorageRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (AppLimit.CloudComputing.SharpBox.CloudStorage)handle.Target;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void FreeHandle(og* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    internal static void Deallocate(std.ol* self, std.ok._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Construct(std.oo* _Alval, Obtatia.SharpBoxClient.Item* _Pdest, Obtatia.SharpBoxClient.Item* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Registers bxn with the managed exit list, so it runs when that list is processed at
    /// shutdown.
    /// </summary>
    internal static void RegisterExitCallback()
    {
        _atexit_m(&bxn);
    }

    internal static Obtatia.MediaRendererWrapper* CopyConstruct(Obtatia.MediaRendererWrapper* self, Obtatia.MediaRendererWrapper* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(qa* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Returns the inverse of StringEquals: true when the size or any char differs from the
    /// zero-terminated _Right.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool StringNotEquals(std.wstring* _Left, char* _Right)
    {
        char* end = _Right;
        while (*(short*)end != 0)
        {
            end = (char*)((nint)end + 2);
        }
        uint length = (uint)(int)((nint)end - (nint)_Right >> 1);
        return Compare(_Left, 0u, (uint)*(int*)((nint)_Left + 16), _Right, length) != 0;
    }

    internal static Obtatia.UTorrentWebClient* CopyConstruct(Obtatia.UTorrentWebClient* self, Obtatia.UTorrentWebClient* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    /// <summary>
    /// Resolves the managed web client from the handle in the first 4 bytes; a handle holding
    /// another type makes the cast throw.
    /// </summary>
    internal static Cleverscape.UTorrentClient.WebClient.UTorrentWebClient GetTarget(UTorrentWebClientRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (Cleverscape.UTorrentClient.WebClient.UTorrentWebClient)handle.Target;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(qf* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    internal static void FreeBuffer(std.qi* self)
    {
        delete((void*)*(int*)self);
    }

    internal static void Deallocate(std.qm* self, std.ql._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.qo* self, std.qn._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Construct(std.qg* _Alval, Obtatia.TorrentFile* _Pdest, Obtatia.TorrentFile* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Copy-constructs a torrent record into caller-owned storage, skipping a null destination.
    /// </summary>
    internal static void Construct(std.qp* _Alval, Obtatia.Torrent* _Pdest, Obtatia.Torrent* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    /// <summary>
    /// Forwards to the Insert overload for forward ranges, so the whole range from _First to _Last
    /// is inserted before _Where.
    /// </summary>
    internal static void InsertRange(std.qe* self, std.qc _Where, std.qc _First, std.qc _Last)
    {
        std.forward_iterator_tag tag = new std.forward_iterator_tag();
        Insert(self, _Where, _First, _Last, tag);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NotEqual(std.qc* self, std.qc* _Right)
    {
        return *(int*)self != *(int*)_Right;
    }

    internal static Obtatia.YouTubeClient* CopyConstruct(Obtatia.YouTubeClient* self, Obtatia.YouTubeClient* other)
    {
        *(int*)((nint)self + 4) = *(int*)((nint)other + 4);
        return self;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(qu* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    internal static void Deallocate(std.qy* self, std.qx._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.rc* self, std.rb._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    internal static void Deallocate(std.rg* self, std.rf._Node* _Ptr, uint __unnamed001)
    {
        delete(_Ptr);
    }

    /// <summary>
    /// Copy-constructs a video entry into caller-owned storage, skipping a null destination.
    /// </summary>
    internal static void Construct(std.rh* _Alval, Obtatia.YouTubeEntry* _Pdest, Obtatia.YouTubeEntry* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.ri* _Alval, Obtatia.YouTubeCategory* _Pdest, Obtatia.YouTubeCategory* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static void Construct(std.rj* _Alval, Obtatia.YouTubeRecommendedUser* _Pdest, Obtatia.YouTubeRecommendedUser* _Src)
    {
        if (_Pdest == null)
        {
            return;
        }
        bool constructed = false;
        try
        {
            CopyConstruct(_Pdest, _Src);
            constructed = true;
        }
        finally
        {
            if (!constructed)
            {
                delete(_Pdest, _Pdest);
            }
        }
    }

    internal static Obtatia.ZipDecompressor* CopyConstruct(Obtatia.ZipDecompressor* self, Obtatia.ZipDecompressor* other)
    {
        return self;
    }

    internal static Obtatia.ZipDecompressor* ConstructZipDecompressor(Obtatia.ZipDecompressor* self)
    {
        return self;
    }

    /// <summary>
    /// Extracts each file entry of the zip at src into the folder dst and returns true, or prints
    /// the exception and returns false. output and input are closed in finally on both paths.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool Decompress(Obtatia.ZipDecompressor* self, char* src, char* dst)
    {
        ICSharpCode.SharpZipLib.Zip.ZipInputStream input = null;
        System.IO.FileStream output = null;
        try
        {
            // One 2048-byte buffer is reused for every entry.
            byte[] buffer = new byte[2048];
            string root = new string(dst);
            // An empty destination resolves to the current folder, so the containment check always
            // has an absolute root.
            string rootFull = System.IO.Path.GetFullPath(root.Length == 0 ? "." : root);
            input = new ICSharpCode.SharpZipLib.Zip.ZipInputStream(System.IO.File.OpenRead(new string(src)));
            while (true)
            {
                ICSharpCode.SharpZipLib.Zip.ZipEntry entry = input.GetNextEntry();
                if (entry == null)
                {
                    break;
                }
                // Each entry is split into folder and file name and rejoined under root. An entry
                // name that is absolute or climbs with .. can resolve outside root, which the
                // check below catches.
                string directory = System.IO.Path.Combine(root, System.IO.Path.GetDirectoryName(entry.Name));
                string path = System.IO.Path.Combine(directory, System.IO.Path.GetFileName(entry.Name));
                // Entries whose folder or file path resolves outside the root are skipped without
                // being written.
                if (!IsWithinFolder(rootFull, directory) || !IsWithinFolder(rootFull, path))
                {
                    continue;
                }
                // The folder is created even for directory entries, so empty folders in the
                // archive are reproduced.
                System.IO.Directory.CreateDirectory(directory);
                if (entry.IsFile)
                {
                    // File.Create replaces an existing file of the same name, truncating it to
                    // zero length.
                    output = System.IO.File.Create(path);
                    while (true)
                    {
                        // Data is copied in 2048-byte chunks. A read of 0 or less marks the end of
                        // the current entry.
                        int read = input.Read(buffer, 0, buffer.Length);
                        if (read <= 0)
                        {
                            output.Close();
                            break;
                        }
                        output.Write(buffer, 0, read);
                    }
                }
            }
            // input is closed here on success and again in finally.
            input.Close();
            return true;
        }
        catch (Exception exception)
        {
            Console.WriteLine(exception);
        }
        finally
        {
            if (output != null) output.Close();
            if (input != null) input.Close();
        }
        return false;
    }

    /// <summary>
    /// True when candidate, made absolute, equals the root or lies below it. The separator added
    /// before StartsWith keeps a sibling such as C:\data2 from passing as inside C:\data.
    /// </summary>
    private static bool IsWithinFolder(string rootFull, string candidate)
    {
        char[] separators = new char[] { System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar };
        // Trailing separators are removed from both sides so that a root written as C:\data\ still
        // matches C:\data.
        string baseFolder = rootFull.TrimEnd(separators);
        string full = System.IO.Path.GetFullPath(candidate);
        // Paths are compared ordinally and without case, as file paths are on Windows.
        if (string.Equals(full.TrimEnd(separators), baseFolder, StringComparison.OrdinalIgnoreCase))
        {
            return true;
        }
        return full.StartsWith(baseFolder + System.IO.Path.DirectorySeparatorChar, StringComparison.OrdinalIgnoreCase);
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsNativeInitAllowed()
    {
        // uint.MaxValue in __native_dllmain_reason means no DllMain reason has been recorded, so
        // initialization is allowed.
        if (__native_dllmain_reason == uint.MaxValue)
        {
            return true;
        }
        // A recorded vcclrit reason allows initialization whatever the DllMain reason is.
        if (__native_vcclrit_reason != uint.MaxValue)
        {
            return true;
        }
        // Native initialization is refused while the DllMain reason is 0 or 1.
        return __native_dllmain_reason != 1u && __native_dllmain_reason != 0u;
    }

    /// <summary>
    /// Wraps both the primary and the secondary exception in a single
    /// ModuleLoadExceptionHandlerException, so neither is lost; the nested one may be null.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(Exception innerException, Exception nestedException)
    {
        throw new CrtImplementationDetails.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Reads the same 16-byte layout as MarshalValue for GUIDs: a 32-bit field, two 16-bit fields,
    /// then eight bytes.
    /// </summary>
    [SecuritySafeCritical]
    internal static Guid GuidFromNative(_GUID* guid)
    {
        return new Guid((uint)*(int*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11),
            *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    }

    [SecuritySafeCritical]
    internal static int DefaultDomainCallback(void* cookie)
    {
        GC.KeepAlive(int.MaxValue);
        return 0;
    }

    [SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization()
    {
        // Native initialization is needed in a context where HasPerProcess or HasNative is true
        // and whose matching flag (InitializedPerProcess or InitializedNativeFromCCTOR) is still
        // clear. The HasNative branch also requires the startup state to be uninitialized.
        return HasPerProcess() && !InitializedPerProcess || HasNative() && !InitializedNativeFromCCTOR && __native_startup_state == __enative_startup_state.__uninitialized;
    }

    /// <summary>
    /// The Reset methods below each return one static to its starting value, 0, false or Blank.
    /// </summary>
    internal static void ResetDomainInitialized()
    {
        domainInitialized = 0;
    }

    internal static void ResetExitHandled()
    {
        exitHandled = 0;
    }

    internal static void ResetEntered()
    {
        entered = false;
    }

    internal static void ResetThirdInitState()
    {
        thirdInitState = CrtImplementationDetails.Progress.State.Blank;
    }

    internal static void ResetSecondInitState()
    {
        secondInitState = CrtImplementationDetails.Progress.State.Blank;
    }

    internal static void ResetFourthInitState()
    {
        fourthInitState = CrtImplementationDetails.Progress.State.Blank;
    }

    internal static void ResetFirstInitState()
    {
        firstInitState = CrtImplementationDetails.Progress.State.Blank;
    }

    /// <summary>
    /// Storing the stage text before the call means that a GetMessage after a failure here names
    /// this stage.
    /// </summary>
    [SecurityCritical]
    internal static void InitializeDefaultDomain(CrtImplementationDetails.LanguageSupport* self)
    {
        SetMessage((StringRoot*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        RunDefaultDomainInitialization();
    }

    /// <summary>
    /// Stores this stage's failure text, then adds OnDomainUnload as a handler on the module
    /// uninitializer.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void RegisterUnloadEvents(CrtImplementationDetails.LanguageSupport* self)
    {
        SetMessage((StringRoot*)self, "The C++ module failed to load during registration for the unload events.\n");
        EventHandler handler = new EventHandler(OnDomainUnload);
        CrtImplementationDetails.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    [SecurityCritical]
    internal static void RunAppExitCallbacks()
    {
        _app_exit_callback();
    }

    [SecurityCritical]
    internal static int ExitCallback(void* cookie)
    {
        // The exit callbacks run first. The native runtime is shut down with _cexit only when
        // InitializedNative is set, and the startup state is then reset so it can be initialized
        // again.
        _exit_callback();
        InitializedPerProcess = false;
        if (InitializedNative)
        {
            _cexit();
            __native_startup_state = __enative_startup_state.__uninitialized;
            InitializedNative = false;
        }
        InitializedNativeFromCCTOR = false;
        return 0;
    }

    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), PrePrepareMethod]
    internal static void OnDomainUnload(object source, EventArgs arguments)
    {
        // domainInitialized guards against running before setup. The Interlocked.Exchange on
        // exitHandled lets only the first unload notification run the callbacks.
        if (domainInitialized != 0 && Interlocked.Exchange(ref exitHandled, 1) == 0)
        {
            // AllDomainsCount counts the loaded instances. Only the caller that brings it to zero
            // runs UninitializeDefaultDomain, after the app-domain callbacks.
            bool last = Interlocked.Decrement(ref AllDomainsCount) == 0;
            _app_exit_callback();
            if (last)
            {
                UninitializeDefaultDomain();
            }
        }
    }

    /// <summary>
    /// Undoes the count taken in InitializeLanguageSupport and runs the app-domain exit callbacks.
    /// Any exception raised during this cleanup is rethrown as a
    /// ModuleLoadExceptionHandlerException that carries both the original and the new exception.
    /// </summary>
    [SecurityCritical, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success), DebuggerStepThrough]
    internal static void CleanupAfterFailure(CrtImplementationDetails.LanguageSupport* self, Exception innerException)
    {
        try
        {
            bool last = Interlocked.Decrement(ref AllDomainsCount) == 0;
            RunAppExitCallbacks();
            if (last)
            {
                UninitializeDefaultDomain();
            }
        }
        catch (Exception nested)
        {
            ThrowNestedModuleLoadException(innerException, nested);
        }
        catch
        {
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the message GCHandle at the start of self; DestroyLanguageSupport must free it.
    /// </summary>
    [SecurityCritical]
    internal static CrtImplementationDetails.LanguageSupport* ConstructLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        AllocateHandle((StringRoot*)self);
        return self;
    }

    [SecurityCritical]
    internal static void DestroyLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        FreeHandle((StringRoot*)self);
    }

    [SecurityCritical, DebuggerStepThrough, ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
    internal static void InitializeLanguageSupport(CrtImplementationDetails.LanguageSupport* self)
    {
        // counted records whether AllDomainsCount was incremented and decides whether cleanup may
        // decrement it.
        bool counted = false;
        RuntimeHelpers.PrepareConstrainedRegions();
        try
        {
            SetMessage((StringRoot*)self, "The C++ module failed to load.\n");
            // The increment sits in the finally of a constrained region so that a thread abort
            // cannot split the increment from setting counted.
            RuntimeHelpers.PrepareConstrainedRegions();
            try
            {
            }
            finally
            {
                Interlocked.Increment(ref AllDomainsCount);
                counted = true;
            }
            RunInitialization(self);
        }
        catch (Exception exception)
        {
            // Cleanup runs only when AllDomainsCount was actually incremented, because otherwise
            // the decrement would unbalance the counter.
            if (counted)
            {
                CleanupAfterFailure(self, exception);
            }
            // The message read here is the last one stored by SetMessage, which names the failing
            // stage.
            throw new CrtImplementationDetails.ModuleLoadException(GetMessage((StringRoot*)self), exception);
        }
        catch
        {
            if (counted)
            {
                CleanupAfterFailure(self, null);
            }
            throw new CrtImplementationDetails.ModuleLoadException(GetMessage((StringRoot*)self), null);
        }
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and stores its 32-bit value in the first field of
    /// self; SetMessage fills the target later.
    /// </summary>
    [DebuggerStepThrough, SecuritySafeCritical]
    internal static StringRoot* AllocateHandle(StringRoot* self)
    {
        IntPtr pointer = (IntPtr)GCHandle.Alloc(null);
        *(int*)self = (int)pointer.ToPointer();
        return self;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static void FreeHandle(StringRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Free();
        *(int*)self = 0;
    }

    /// <summary>
    /// Replaces the handle's target in place, so the handle value stored in self stays the same.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static StringRoot* SetMessage(StringRoot* self, string t)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        handle.Target = t;
        return self;
    }

    /// <summary>
    /// Returns the last text given to SetMessage, or null when no text has been set since
    /// AllocateHandle.
    /// </summary>
    [SecuritySafeCritical]
    internal static string GetMessage(StringRoot* self)
    {
        IntPtr pointer = new IntPtr(*(int*)self);
        GCHandle handle = (GCHandle)pointer;
        return (string)handle.Target;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static ValueType GetLockHandle()
    {
        // Returns the boxed GCHandle, or null when no handle has been stored.
        if (lockHandle != null)
        {
            IntPtr pointer = new IntPtr(lockHandle);
            return (ValueType)GCHandle.FromIntPtr(pointer);
        }
        return null;
    }

    /// <summary>
    /// True when GetLockObject returns an object, which EnterLock and ExitLock check before
    /// touching the monitor.
    /// </summary>
    [DebuggerStepThrough, SecuritySafeCritical]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsLockInitialized()
    {
        return GetLockObject() != null;
    }

    [SecurityCritical, DebuggerStepThrough]
    internal static void AddLockReference()
    {
        // The first reference creates the lock object and restarts the count. Later calls only add
        // to lockCount.
        if (!IsLockInitialized())
        {
            lockHandle = null;
            SetLockObject(new object());
            lockCount = 0;
        }
        lockCount = lockCount + 1;
    }

    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool EnterLock()
    {
        // Returns false without blocking when no lock object exists. The caller must then skip the
        // guarded work.
        bool locked = false;
        if (IsLockInitialized())
        {
            Monitor.Enter(GetLockObject());
            locked = true;
        }
        return locked;
    }

    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool ExitLock()
    {
        // Exit is paired with a true result from EnterLock. The return value is false when no lock
        // exists.
        bool unlocked = false;
        if (IsLockInitialized())
        {
            Monitor.Exit(GetLockObject());
            unlocked = true;
        }
        return unlocked;
    }

    /// <summary>
    /// Adds one reference, creating the lock on first use, and reports whether a lock object now
    /// exists.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool InitializeLock()
    {
        AddLockReference();
        return IsLockInitialized();
    }

    /// <summary>
    /// Each InitializeLock should be matched by one call here. When the count reaches 0 the lock
    /// object is destroyed.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static void ReleaseLockReference()
    {
        lockCount = lockCount - 1;
        if (lockCount == 0)
        {
            DestroyLockObject();
        }
    }

    /// <summary>
    /// Appends func to an exit-callback list whose begin and end pointers are kept encoded. Returns
    /// 0 when the entry was stored, and -1 when func is null, the lock is unavailable, or memory
    /// runs out.
    /// </summary>
    [SecurityCritical]
    internal static int _atexit_helper(delegate*<void> func, uint* __pexit_list_size, delegate*<void>** __ponexitend_e, delegate*<void>** __ponexitbegin_e)
    {
        delegate*<void> registered = null;
        // A null callback is rejected before the lock is taken, so nothing is written to the list.
        if (func == null)
        {
            return -1;
        }
        // When EnterLock returns false the list is left untouched and -1 is returned.
        if (EnterLock())
        {
            try
            {
                try
                {
                    // Both bounds are stored encoded. They must be decoded before any arithmetic
                    // and encoded again after the update below.
                    delegate*<void>* begin = (delegate*<void>*)DecodePointer(*__ponexitbegin_e);
                    delegate*<void>* end = (delegate*<void>*)DecodePointer(*__ponexitend_e);
                    // This is a byte distance. Each slot is 4 bytes, so used >> 2 is the number of
                    // registered callbacks.
                    int used = (int)((nint)end - (nint)begin);
                    // The list is grown only when the registered count has reached the slot count.
                    // For example, with 32 slots and 128 used bytes, 31 < 32 holds, so the list
                    // grows.
                    if ((uint)(*(int*)__pexit_list_size - 1) < (uint)used >> 2)
                    {
                        try
                        {
                            // Growth adds min(current bytes, 2048) bytes. For example, 32 slots
                            // are 128 bytes, the block grows to 256 bytes, and the size becomes 64
                            // slots.
                            uint bytes = (uint)(*(int*)__pexit_list_size * 4);
                            uint growth = bytes < 2048u ? bytes : 2048u;
                            // The new byte size is the old one plus growth: 128 + 128 = 256 bytes
                            // for 32 slots, and 4096 + 2048 = 6144 bytes for 1024 slots, which
                            // matches the 1536-slot count set below.
                            IntPtr newSize = new IntPtr((int)(bytes + growth));
                            IntPtr oldBlock = new IntPtr(begin);
                            IntPtr block = Marshal.ReAllocHGlobal(oldBlock, newSize);
                            // ReAllocHGlobal may move the block, so end is rebuilt from the new
                            // base plus the old byte offset.
                            end = (delegate*<void>*)((nint)block.ToPointer() + used);
                            begin = (delegate*<void>*)block.ToPointer();
                            uint count = (uint)*(int*)__pexit_list_size;
                            // The slot count grows by min(count, 512), which matches the byte
                            // growth above for counts up to 512.
                            uint extra = 512u < count ? 512u : count;
                            *(int*)__pexit_list_size = (int)(count + extra);
                        }
                        catch (OutOfMemoryException)
                        {
                            // If the larger request fails, a second, much smaller reallocation of
                            // four more slots is tried before giving up.
                            IntPtr newSize = new IntPtr(*(int*)__pexit_list_size * 4 + 16);
                            IntPtr oldBlock = new IntPtr(begin);
                            IntPtr block = Marshal.ReAllocHGlobal(oldBlock, newSize);
                            // The new end keeps the same offset from the moved block as it had
                            // from the old one.
                            end = (delegate*<void>*)((nint)block.ToPointer() - (nint)begin + (nint)end);
                            begin = (delegate*<void>*)block.ToPointer();
                            *(int*)__pexit_list_size = *(int*)__pexit_list_size + 4;
                        }
                    }
                    *end = func;
                    // The pointer is advanced by one 4-byte slot.
                    end = (delegate*<void>*)((nint)end + 4);
                    // registered is set only after the slot is written, so an out-of-memory
                    // failure earlier still returns -1.
                    registered = func;
                    *__ponexitbegin_e = (delegate*<void>*)EncodePointer(begin);
                    *__ponexitend_e = (delegate*<void>*)EncodePointer(end);
                }
                catch (OutOfMemoryException)
                {
                }
            }
            finally
            {
                // The lock is released on every path, including after a swallowed out-of-memory
                // exception.
                ExitLock();
            }
            if (registered != null)
            {
                return 0;
            }
        }
        return -1;
    }

    /// <summary>
    /// Sets up the process-wide exit list with 128 bytes, which is 32 four-byte slots, and returns
    /// 1 only when the lock could be initialized.
    /// </summary>
    [DebuggerStepThrough, SecurityCritical]
    internal static int _initatexit_m()
    {
        int result = 0;
        if (InitializeLock())
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            // The stored begin pointer is encoded. Begin and end start equal, which means an empty
            // list.
            __onexitbegin_m = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_m = __onexitbegin_m;
            __exit_list_size = 32u;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Does the same setup as _initatexit_m for the per-domain list, but returns 1 even when the
    /// lock could not be initialized.
    /// </summary>
    [SecurityCritical, DebuggerStepThrough]
    internal static int _initatexit_app_domain()
    {
        // When InitializeLock fails, the per-domain bounds and size are left unchanged.
        if (InitializeLock())
        {
            IntPtr block = Marshal.AllocHGlobal(128);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(block.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32u;
        }
        return 1;
    }

    /// <summary>
    /// Uses a type declared in this module, so the handle returned is this module's own.
    /// </summary>
    [DebuggerStepThrough]
    internal static ModuleHandle GetModuleHandle()
    {
        return typeof(CrtImplementationDetails.ThisModule).Module.ModuleHandle;
    }

    [DebuggerStepThrough, SecurityCritical]
    internal static delegate*<void*> ResolveMethodPointer(delegate*<void*> methodToken)
    {
        // The token is resolved against this module's own handle, so only tokens from this module
        // are valid here.
        ModuleHandle module = GetModuleHandle();
        // The pointer value is cast to int and used as a metadata token. The result is the entry
        // address that GetFunctionPointer reports for the resolved method.
        RuntimeMethodHandle method = module.ResolveMethodHandle((int)methodToken);
        IntPtr pointer = method.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}

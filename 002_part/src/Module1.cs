internal static partial class Module1
{
    /// <summary>
    /// The FixedAddressValueType attribute keeps each of these statics at one address for its whole
    /// lifetime, so an unmanaged pointer taken to one of them stays valid. uninitialized is set to
    /// 1 by the first DomainUnload call that passes its guard, and that call's Interlocked.Exchange
    /// sees 0. Any later DomainUnload call sees 1 and does nothing. ResetUninitialized puts it back
    /// to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int uninitialized;
    /// <summary>
    /// The four stage progress fields are written in this class only by their Reset methods, which
    /// set each one to NotStarted.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress stage1Progress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress stage2Progress;
    /// <summary>
    /// DomainUnload runs its teardown only while this is non-zero. With 0, an unload event passes
    /// through without touching aka or the exit callbacks. ResetInitialized sets it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int initialized;
    /// <summary>
    /// Cleared to false by ResetIsDefaultDomain and not read by any method in this class.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static bool isDefaultDomain;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress stage3Progress;
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static b.Progress stage4Progress;
    /// <summary>
    /// _initatexit_app_domain sets this to the same encoded value as __onexitbegin_app_domain.
    /// Begin and end being equal therefore describes a list with no entries right after setup.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitend_app_domain;
    /// <summary>
    /// Holds a GCHandle as a raw pointer, and null means no handle is stored. GetLockHandle turns a
    /// non-null value back into a boxed GCHandle. SetLockObject sets it to null before handing the
    /// new object to azq.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe void* lockHandle;
    /// <summary>
    /// Counts AddLockRef calls that no RemoveLockRef has yet matched. It goes back to 0 whenever
    /// AddLockRef creates a new lock object, and azs is called when RemoveLockRef brings it to 0.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static int lockRefCount;
    /// <summary>
    /// Set to 32 by _initatexit_app_domain along with the 256-byte block that the begin and end
    /// pointers refer to. At 8 bytes per function pointer in a 64-bit process, 32 entries fill
    /// those 256 bytes.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static ulong __exit_list_size_app_domain;
    /// <summary>
    /// Stores the EncodePointer form of the at-exit block's address, not the address itself, so it
    /// has to go through DecodePointer before it is dereferenced.
    /// </summary>
    [System.Runtime.CompilerServices.FixedAddressValueType]
    internal static unsafe delegate*<void>* __onexitbegin_app_domain;

    /// <summary>
    /// Returns the original pointer for a value that EncodePointer produced in this same process.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* DecodePointer(void* _Ptr);

    /// <summary>
    /// The result of this call is not a usable address. Both at-exit setup methods store only this
    /// encoded form of the memory they allocate.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    public static extern unsafe void* EncodePointer(void* _Ptr);

    [System.Runtime.InteropServices.DllImport("SmileSys.dll", EntryPoint = "SmileSysStaticByteStreamSupport", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe I2StaticByteStreamSupport* SmileSysStaticByteStreamSupport();

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "_invalid_parameter_noinfo_noreturn", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _invalid_parameter_noinfo_noreturn();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "_CxxThrowException", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "__ExceptionPtrDestroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrDestroy(void* exceptionPtr);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void delete(void* block, ulong size);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_copy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_copy(__std_exception_data* source, __std_exception_data* destination);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "__ExceptionPtrCopy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __ExceptionPtrCopy(void* destination, void* source);

    /// <summary>
    /// The single-argument allocator. AllocateBytes calls it, and so do the branches of
    /// AllocateChars and AllocateStorage for sizes from 1 to 4095.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* @new(ulong size);

    /// <summary>
    /// Each ConstructCasString overload takes storage supplied by the caller as self and returns a
    /// CasString pointer. The overloads differ only in their source: an interface pointer's
    /// address, raw bytes with a length and an encoding, nothing, or an interface pointer.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* ConstructCasString(asPasswordDialogCLR.CasString* self, I2String** source);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* ConstructCasString(asPasswordDialogCLR.CasString* self, byte* data, int length, SmileEnums.EnumCharEnc encoding);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DestroyCasString(asPasswordDialogCLR.CasString* self);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe I2String* GetCasStringInterface(asPasswordDialogCLR.CasString* self);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe I2String** GetCasStringInterfaceRef(asPasswordDialogCLR.CasString* self);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void DeallocateBytes(void* block, ulong size);

    [System.Runtime.InteropServices.DllImport("SmileSys.dll", EntryPoint = "SmileSysStringCreator", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe I2StringCreator* SmileSysStringCreator();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__std_exception_destroy", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __std_exception_destroy(__std_exception_data* data);

    /// <summary>
    /// The U1 marshaling maps the native one-byte bool result onto a managed bool.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseCheckState", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern unsafe bool IosBaseCheckState(std.ios_base* stream);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseFlags", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int IosBaseFlags(std.ios_base* stream);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseWidth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long IosBaseWidth(std.ios_base* stream);

    /// <summary>
    /// Uses the same IosBaseWidth entry point as the single-argument overload above. This overload
    /// also passes a width value, and both return a long.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IosBaseWidth", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long IosBaseWidth(std.ios_base* stream, long width);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasAnyStrRef* ConstructCasAnyStrRef(asPasswordDialogCLR.CasAnyStrRef* self, asPasswordDialogCLR.CasString* source);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* ConstructCasString(asPasswordDialogCLR.CasString* self);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void ConstructCasStringFromChain(asPasswordDialogCLR.CasString* self, asPasswordDialogCLR.CasAnyStrRefChain* chain, int count);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "GetStreamBuffer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.ea* GetStreamBuffer(std.dr* stream);

    /// <summary>
    /// The reraise flag is marshaled as a single byte (U1).
    /// </summary>
    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "SetStreamState", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void SetStreamState(std.dr* stream, int state, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool reraise);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "PutStreamChar", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int PutStreamChar(std.ea* buffer, sbyte character);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "InitStreamSentry", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dp* InitStreamSentry(std.dp* self);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "GetTiedStream", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe std.dp* GetTiedStream(std.dr* stream);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "FlushStream", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void FlushStream(std.dp* stream);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "GetFillChar", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe sbyte GetFillChar(std.dr* stream);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "PutStreamChars", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe long PutStreamChars(std.ea* buffer, sbyte* characters, long count);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxQueryExceptionSize", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern int __CxxQueryExceptionSize();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxDetectRethrow", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxDetectRethrow(void* exceptionPointers);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxUnregisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void __CxxUnregisterExceptionObject(void* storage, int rethrow);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxExceptionFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjustments, void* buildObject);

    [System.Runtime.InteropServices.DllImport("MSVCP140.dll", EntryPoint = "IsExceptionPending", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static extern bool IsExceptionPending();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__CxxRegisterExceptionObject", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

    [System.Runtime.InteropServices.DllImport("SmileSys.dll", EntryPoint = "SmileSysTracer", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe I2Tracer* SmileSysTracer();

    [System.Runtime.InteropServices.DllImport("SmileSys.dll", EntryPoint = "SmileSysSvc", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe I2SysSvc* SmileSysSvc();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* ConstructCasString(asPasswordDialogCLR.CasString* self, I2String* source);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* AssignCasString(asPasswordDialogCLR.CasString* self, I2String* source);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* AssignCasString(asPasswordDialogCLR.CasString* self, asPasswordDialogCLR.CasString* source);

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe asPasswordDialogCLR.CasString* CasStringFromRef(asPasswordDialogCLR.CasString* self, asPasswordDialogCLR.CasAnyStrRef* source);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__FrameUnwindFilter", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__current_exception_context", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception_context();

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "terminate", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void terminate();

    [System.Runtime.InteropServices.DllImport("VCRUNTIME140.dll", EntryPoint = "__current_exception", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void** __current_exception();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern unsafe void* _getFiberPtrId();

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "_cexit", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void _cexit();

    [System.Runtime.InteropServices.DllImport("KERNEL32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void Sleep(uint milliseconds);

    [System.Runtime.InteropServices.DllImport("ucrtbase.dll", EntryPoint = "abort", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.Cdecl)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void abort();

    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged | System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    internal static extern void __security_init_cookie();

    /// <summary>
    /// This placement form allocates nothing. It ignores the size and the tag argument and returns
    /// _Where unchanged, so the object is built in storage the caller already owns. The overloads
    /// for the c, g and i tag types behave the same way.
    /// </summary>
    internal static unsafe void* @new(ulong __unnamed000, void* _Where, h.__clr_placement_new_t __unnamed002)
	{
        return _Where;
    }

    /// <summary>
    /// Behaves like the tagged placement form: it ignores _Size and hands back the caller's address
    /// without allocating.
    /// </summary>
    internal static unsafe void* @new(ulong _Size, void* _Where)
	{
        return _Where;
    }

    /// <summary>
    /// Passes the pointer to __ExceptionPtrDestroy. The storage at self is not released here, so
    /// the caller still owns that memory.
    /// </summary>
    internal static unsafe void DestroyExceptionPtr(std.exception_ptr* self)
	{
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// Copies _Rhs into self through __ExceptionPtrCopy and returns self, which lets the result be
    /// chained like an assignment.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe std.exception_ptr* AssignExceptionPtr(std.exception_ptr* self, std.exception_ptr* _Rhs)
	{
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Returns 9223372036854775807, which is the largest signed 64-bit value.
    /// </summary>
    internal static long MaxStreamSize()
	{
        return long.MaxValue;
    }

    internal static unsafe void* AllocateBytes(ulong _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// The body is empty, so calling it has no effect. AllocateProxy and DestroyFakeProxy are empty
    /// in the same way.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* self)
	{
    }

    internal static unsafe void AllocateProxy(std._Container_base0* self, std._Fake_allocator* allocator)
	{
    }

    /// <summary>
    /// Copies the first pointer-sized slot of _Parent into the first slot of self. When _Parent is
    /// null, self gets null instead of being dereferenced. For example, a parent whose first slot
    /// holds address P leaves self holding P.
    /// </summary>
    internal static unsafe void AdoptIterator(std._Iterator_base12* self, std._Container_base12* _Parent)
	{
        if (_Parent != null)
		{
            *(void**)self = *(void**)_Parent;
        }
		else
		{
            *(void**)self = null;
        }
    }

    /// <summary>
    /// Returns self without writing to it and ignores both the allocator and the container.
    /// </summary>
    internal static unsafe std._Fake_proxy_ptr_impl* ConstructFakeProxy(std._Fake_proxy_ptr_impl* self, std._Fake_allocator* allocator, std._Container_base0* container)
	{
        return self;
    }

    internal static unsafe void DestroyFakeProxy(std._Fake_proxy_ptr_impl* self)
	{
    }

    /// <summary>
    /// Copies the code point as its 4-byte int value and returns self, so the left operand is the
    /// result, as with an assignment.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe asPasswordDialogCLR.CasUniCodePoint* AssignCodePoint(asPasswordDialogCLR.CasUniCodePoint* self, asPasswordDialogCLR.CasUniCodePoint* a_uniCodePoint)
	{
        *(int*)self = *(int*)a_uniCodePoint;
        return self;
    }

    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe asPasswordDialogCLR.CasFile* AssignCasFile(asPasswordDialogCLR.CasFile* self, asPasswordDialogCLR.CasFile* a_Other)
	{
        return self;
    }

    /// <summary>
    /// Passes both operands to ark, reinterpreted as dh*, and then returns self as the assignment
    /// result.
    /// </summary>
    internal static unsafe asPasswordDialogCLR.CasByteStream* AssignByteStream(asPasswordDialogCLR.CasByteStream* self, asPasswordDialogCLR.CasByteStream* a_bsOtherStream)
	{
        ark((dh*)self, (dh*)a_bsOtherStream);
        return self;
    }

    /// <summary>
    /// The body is empty, and DestroyStringValue below is empty as well. Destroying either kind of
    /// object runs no code here.
    /// </summary>
    internal static unsafe void DestroyStringPair(std.ek* self)
	{
    }

    internal static unsafe void DestroyStringValue(std.eo* self)
	{
    }

    /// <summary>
    /// GetStringPtr and DerefStringPtr both read the first pointer-sized slot of self and return
    /// the same value. Neither checks whether it is null.
    /// </summary>
    internal static unsafe I2String* GetStringPtr(eq* self)
	{
        return *(I2String**)self;
    }

    internal static unsafe I2String* DerefStringPtr(eq* self)
	{
        return *(I2String**)self;
    }

    /// <summary>
    /// Copies only the pointer value from rOther. No reference count or ownership changes in this
    /// code, so afterwards both slots refer to the same I2String.
    /// </summary>
    internal static unsafe void ConstructStringPtr(eq* self, eq* rOther)
	{
        *(I2String**)self = *(I2String**)rOther;
    }

    /// <summary>
    /// Stores aPtr exactly as given, and a null pointer is stored without complaint.
    /// </summary>
    internal static unsafe void ConstructStringPtr(eq* self, I2String* aPtr)
	{
        *(I2String**)self = aPtr;
    }

    /// <summary>
    /// Does the same store as the constructor above but returns self so calls can be chained.
    /// </summary>
    internal static unsafe eq* AssignStringPtr(eq* self, I2String* aPtr)
	{
        *(I2String**)self = aPtr;
        return self;
    }

    /// <summary>
    /// Returns the address of self reinterpreted as std.et*, with no field offset applied.
    /// GetStringAllocatorConst does exactly the same.
    /// </summary>
    internal static unsafe std.et* GetStringAllocator(std.cx* self)
	{
        return (std.et*)self;
    }

    internal static unsafe std.et* GetStringAllocatorConst(std.cx* self)
	{
        return (std.et*)self;
    }

    internal static unsafe void DestroyStringBuffer(std.eo._Bxty* self)
	{
    }

    /// <summary>
    /// Returns self without reading _Al, so nothing is copied.
    /// </summary>
    internal static unsafe std.et* CopyAllocator(std.et* self, std.et* _Al)
	{
        return self;
    }

    /// <summary>
    /// The byte-stream pointer helpers mirror the string pointer helpers above: the I2ByteStream
    /// pointer sits in the first pointer-sized slot of self.
    /// </summary>
    internal static unsafe I2ByteStream* GetByteStreamPtr(ex* self)
    {
        return *(I2ByteStream**)self;
    }

    internal static unsafe I2ByteStream* DerefByteStreamPtr(ex* self)
    {
        return *(I2ByteStream**)self;
    }

    /// <summary>
    /// Copies only the I2ByteStream pointer from rOther, and no ownership transfer happens in this
    /// code.
    /// </summary>
    internal static unsafe void ConstructByteStreamPtr(ex* self, ex* rOther)
    {
        *(I2ByteStream**)self = *(I2ByteStream**)rOther;
    }

    internal static unsafe void ConstructByteStreamPtr(ex* self, I2ByteStream* aPtr)
    {
        *(I2ByteStream**)self = aPtr;
    }

    internal static unsafe ex* AssignByteStreamPtr(ex* self, I2ByteStream* aPtr)
	{
        *(I2ByteStream**)self = aPtr;
        return self;
    }

    /// <summary>
    /// Returns a pointer to whichever operand holds the larger value, not a copy of it. On a tie it
    /// returns _Left, because the test is &gt;=. For example, 7 and 7 give _Left, and 3 and 9 give
    /// _Right.
    /// </summary>
    internal static unsafe ulong* MaxOf(ulong* _Left, ulong* _Right)
	{
        ulong* result = default;
        if (*_Left >= *_Right)
		{
            result = _Left;
        }
		else
		{
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Reinterprets the pair's own address as the allocator pointer. The const variant below does
    /// the same.
    /// </summary>
    internal static unsafe std.et* GetPairAllocator(std.ek* self)
	{
        return (std.et*)self;
    }

    internal static unsafe std.et* GetPairAllocatorConst(std.ek* self)
	{
        return (std.et*)self;
    }

    /// <summary>
    /// Returns 2^63 - 1 whatever self holds. That is half of what MaxAllocatorSize reports.
    /// </summary>
    internal static unsafe ulong MaxStringSize(std.cx* self)
	{
        return 9223372036854775807ul;
    }

    internal static unsafe sbyte* AllocateChars(std.et* self, ulong _Count)
	{
        void* memory = default;
        if (_Count >= 4096)
		{
            memory = atj(_Count);
        }
		else if (_Count != 0)
		{
            memory = @new(_Count);
        }
		else
		{
            memory = ((void*)0);
        }
        return (sbyte*)memory;
    }

    /// <summary>
    /// Copies a single sbyte from _Right to _Left.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
	{
        *_Left = *_Right;
    }

    /// <summary>
    /// Returns the largest ulong value and ignores the allocator.
    /// </summary>
    internal static unsafe ulong MaxAllocatorSize(std.et* allocator)
	{
        return ulong.MaxValue;
    }

    /// <summary>
    /// Returns a pointer to the smaller value. On a tie it returns _Left, because the test is
    /// *_Right &gt;= *_Left. For example, 4 and 4 give _Left, and 9 and 3 give _Right.
    /// </summary>
    internal static unsafe ulong* MinOf(ulong* _Left, ulong* _Right)
	{
        ulong* result = default;
        if (*_Right >= *_Left)
		{
            result = _Left;
        }
		else
		{
            result = _Right;
        }
        return result;
    }

    /// <summary>
    /// Returns its argument unchanged. UnfancyPointer, the AddressOf helpers, MoveAllocator and
    /// MoveCharPointer below are also identity functions.
    /// </summary>
    internal static unsafe std.et* ForwardAllocator(std.et* _Arg)
	{
        return _Arg;
    }

    /// <summary>
    /// The body is empty, so the pointer at _Obj is left as it is.
    /// </summary>
    internal static unsafe void DestroyCharPointer(sbyte** _Obj)
	{
    }

    /// <summary>
    /// Copies the pointer value, not the characters it points to, so both slots end up sharing one
    /// buffer.
    /// </summary>
    internal static unsafe void ConstructCharPointer(sbyte** _Obj, sbyte** source)
	{
        *_Obj = *source;
    }

    internal static unsafe sbyte* UnfancyPointer(sbyte* _Ptr)
	{
        return _Ptr;
    }

    internal static unsafe std.eo* AddressOfStringValue(std.eo* _Val)
	{
        return _Val;
    }

    internal static unsafe std.eo* AddressOfStringValueConst(std.eo* _Val)
	{
        return _Val;
    }

    /// <summary>
    /// Returns the count unchanged, so an element count and a byte count are the same number here.
    /// </summary>
    internal static ulong ConvertCount(ulong _Count)
    {
        return _Count;
    }

    internal static unsafe void* AllocateStorage(ulong _Bytes)
	{
        void* result = default;
        if (_Bytes >= 4096)
		{
            result = atj(_Bytes);
        }
		else if (_Bytes != 0)
		{
            result = @new(_Bytes);
        }
		else
		{
            result = ((void*)0);
        }
        return result;
    }

    internal static unsafe std.eo._Bxty* AddressOfBuffer(std.eo._Bxty* self)
	{
        return self;
    }

    internal static unsafe std.et* MoveAllocator(std.et* _Arg)
	{
        return _Arg;
    }

    internal static unsafe sbyte** AddressOfCharPointer(sbyte** _Val)
	{
        return _Val;
    }

    internal static unsafe sbyte** MoveCharPointer(sbyte** _Arg)
	{
        return _Arg;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, i.__clr_placement_new_t __unnamed002)
	{
        return _Where;
    }

    /// <summary>
    /// The sbyte is sign-extended when it is widened to int. A byte above 0x7F is therefore stored
    /// as a negative code point; for example, 0xE9 arrives as -23, not 233.
    /// </summary>
    [System.Runtime.CompilerServices.SpecialName]
    internal static unsafe asPasswordDialogCLR.CasUniCodePoint* AssignCodePoint(asPasswordDialogCLR.CasUniCodePoint* self, sbyte a_cChar)
	{
        *(int*)self = a_cChar;
        return self;
    }

    /// <summary>
    /// Casts the stored int straight to the enum with no range check. Any int, including one with
    /// no named member, becomes a ValidPoint value.
    /// </summary>
    internal static unsafe asUniCode.ValidPoint ToValidPoint(asPasswordDialogCLR.CasUniCodePoint* self)
	{
        return (asUniCode.ValidPoint)(*(int*)self);
    }

    /// <summary>
    /// Passes the managed string to aub and returns its result as the assignment value.
    /// </summary>
    internal static unsafe asPasswordDialogCLR.CasString* AssignCasString(asPasswordDialogCLR.CasString* self, string a_ssString)
	{
        return aub(self, a_ssString);
    }

    /// <summary>
    /// Returns -1, the value used to mean "no position".
    /// </summary>
    internal static int NoPosition()
	{
        return -1;
    }

    /// <summary>
    /// Compares the two ints the pointers refer to, not the pointer addresses themselves.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IntEquals(int* _Left, int* _Right)
	{
        return *_Left == *_Right;
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, c.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Adds LoadAssemblyFromSmileFolder to the current domain's AssemblyResolve event and returns
    /// 0. Each call adds one more subscription, so two calls make the handler run twice on every
    /// resolve request.
    /// </summary>
    internal static int SmileOnLoad()
	{
        System.AppDomain.CurrentDomain.AssemblyResolve += LoadAssemblyFromSmileFolder;
        return 0;
    }

    /// <summary>
    /// Returns 0 and does nothing else; in particular, the AssemblyResolve handler added by
    /// SmileOnLoad stays subscribed.
    /// </summary>
    internal static int SmileOnUnload()
    {
        return 0;
    }

    /// <summary>
    /// Passes 0 to axf and returns whatever pointer-to-pointer axf gives back.
    /// </summary>
    internal static unsafe I2PasswordDialog** Create_PasswordDialog()
	{
        return axf(0);
    }

    /// <summary>
    /// Passes 0 to awh and returns its result unchanged.
    /// </summary>
    internal static unsafe I2PasswordPolicyValidator** Create_PasswordPolicyValidator()
	{
        return awh(0);
    }

    /// <summary>
    /// Returns 0 for every value of mustExist. The je and ji overloads below do the same.
    /// </summary>
    internal static unsafe int QueryInterfaceState(asPasswordDialogCLR.iy* self, int mustExist)
	{
        return 0;
    }

    /// <summary>
    /// Reads the GCHandle stored as a raw pointer in the first slot of self and casts its Target.
    /// It returns null if no target has been set, and it throws InvalidCastException if the target
    /// is of another type. AllocVerifierHandle must run first, because a zero slot cannot be
    /// converted to a GCHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe asPasswordDialog_NET.I2PasswordVerifierNET GetVerifier(jc* self)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (asPasswordDialog_NET.I2PasswordVerifierNET)handle.Target;
    }

    /// <summary>
    /// Replaces the Target of the existing handle. The handle itself and the slot value stay the
    /// same, so any copy of self's slot sees the new verifier.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe jc* SetVerifier(jc* self, asPasswordDialog_NET.I2PasswordVerifierNET verifier)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = verifier;
        return self;
    }

    /// <summary>
    /// Frees the handle and then sets the slot to null. After that, Get or Set on this self would
    /// convert a zero IntPtr to GCHandle and fail, until AllocVerifierHandle runs again.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeVerifierHandle(jc* self)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Allocates a normal GCHandle with no target and writes it over the first slot of self without
    /// checking or freeing the old value. The expected order is Alloc, then Set and Get as needed,
    /// then Free exactly once.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe jc* AllocVerifierHandle(jc* self)
	{
        System.IntPtr handlePtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(((object)(null)));
        *(void**)self = handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Uses the same first-slot GCHandle scheme as GetVerifier, typed as I2PasswordDialogNET. A
    /// target of another type throws InvalidCastException.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe asPasswordDialog_NET.I2PasswordDialogNET GetDialog(jd* self)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (asPasswordDialog_NET.I2PasswordDialogNET)handle.Target;
    }

    /// <summary>
    /// Swaps the target of the existing dialog handle. The handle value in the slot does not
    /// change.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe jd* SetDialog(jd* self, asPasswordDialog_NET.I2PasswordDialogNET dialog)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = dialog;
        return self;
    }

    /// <summary>
    /// Releases the dialog handle and sets the slot to null, so the slot must not be freed twice
    /// without an AllocDialogHandle in between.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeDialogHandle(jd* self)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Stores a fresh, empty GCHandle in the first slot. Whatever value the slot held before is
    /// overwritten without being freed.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe jd* AllocDialogHandle(jd* self)
	{
        System.IntPtr handlePtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(((object)(null)));
        *(void**)self = handlePtr.ToPointer();
        return self;
    }

    internal static unsafe int QueryInterfaceState(asPasswordDialogCLR.je* self, int mustExist)
	{
        return 0;
    }

    internal static unsafe int QueryInterfaceState(asPasswordDialogCLR.ji* self, int mustExist)
	{
        return 0;
    }

    /// <summary>
    /// Hands avb the address of a_Array as raw bytes, with a fixed length of 4 and CE_UTF8 as the
    /// encoding.
    /// </summary>
    internal static unsafe asPasswordDialogCLR.CasString* CasStringFromArray(asPasswordDialogCLR.CasString* self, a.ad* a_Array)
	{
        return avb(self, (sbyte*)a_Array, 4, SmileEnums.EnumCharEnc.CE_UTF8);
    }

    internal static unsafe void* @new(ulong __unnamed000, void* _Where, g.__clr_placement_new_t __unnamed002)
    {
        return _Where;
    }

    /// <summary>
    /// Returns the aje pointer as it is; the caller gets the pointer, not a copy of the string.
    /// </summary>
    internal static unsafe sbyte* SmileQueryVersionString()
	{
        return aje;
    }

    /// <summary>
    /// Returns a fixed integer constant and performs no computation.
    /// </summary>
    internal static int SmileQueryVersion()
	{
        return 335872000;
    }

    /// <summary>
    /// Widens count to ulong and forwards to the ulong overload. count must not be negative,
    /// because the cast turns -1 into 18446744073709551615.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
    {
        __ehvec_dtor(ptr, size, (ulong)count, destructor);
    }

    /// <summary>
    /// Always throws, so it never returns normally. The new exception carries both the primary
    /// exception and the nested one, and nestedException may be null.
    /// </summary>
    internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
	{
        throw new b.ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
    }

    /// <summary>
    /// Always throws a ModuleLoadException carrying just the message.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage)
	{
        throw new b.ModuleLoadException(errorMessage);
    }

    /// <summary>
    /// Always throws a ModuleLoadException that wraps innerException, which may be null.
    /// </summary>
    internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
	{
        throw new b.ModuleLoadException(errorMessage, innerException);
    }

    /// <summary>
    /// Passes the handler to the AddHandler method of the uninitializer.
    /// </summary>
    internal static void RegisterModuleUninitializer(System.EventHandler handler)
	{
        b.ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
    }

    /// <summary>
    /// Returns true only when the stored reason is greater than 1. For example, 2 or 3 give true,
    /// while 0 or 1 give false. The comparison is unsigned.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool __scrt_is_safe_for_managed_code()
    {
        return __scrt_native_dllmain_reason > 1u;
    }

    /// <summary>
    /// Boxes int.MaxValue and passes the box to GC.KeepAlive. It ignores cookie and always returns
    /// 0.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe int DefaultDomainKeepAlive(void* cookie)
	{
        System.GC.KeepAlive(((object)(int.MaxValue)));
        return 0;
    }

    /// <summary>
    /// Returns true if either of two conditions holds. The first is that ayj() is true and ajz is
    /// false. The second is that ayk() is true, akf is false, and the startup state is
    /// uninitialized. NativeExitCallback clears ajz and akf and can reset the state, which lets
    /// both conditions become true again.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool NeedsNativeInitialization()
    {
        return (ayj() && !ajz) || (ayk() && !akf && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized);
    }

    /// <summary>
    /// Returns the ajx flag unchanged.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool QueryDomainFlag()
    {
        return ajx;
    }

    /// <summary>
    /// Each Reset method clears exactly one field and touches no other state.
    /// </summary>
    internal static void ResetInitialized()
    {
        initialized = 0;
    }

    internal static void ResetUninitialized()
    {
        uninitialized = 0;
    }

    internal static void ResetIsDefaultDomain()
    {
        isDefaultDomain = false;
    }

    internal static void ResetStage3Progress()
    {
        stage3Progress = b.Progress.NotStarted;
    }

    internal static void ResetStage1Progress()
    {
        stage1Progress = b.Progress.NotStarted;
    }

    internal static void ResetStage4Progress()
    {
        stage4Progress = b.Progress.NotStarted;
    }

    internal static void ResetStage2Progress()
    {
        stage2Progress = b.Progress.NotStarted;
    }

    /// <summary>
    /// Records this step's message before calling ayn. InitializeModule reports whatever message is
    /// current when it catches an exception.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe void InitializeDefaultDomain(b.LanguageSupport* self)
	{
        SetLanguageSupportMessage((lj*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
        ayn();
    }

    /// <summary>
    /// Records the message before registering DomainUnload with the module uninitializer, so the
    /// registration step has its own failure text.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeUninitializer(b.LanguageSupport* self)
	{
        SetLanguageSupportMessage((lj*)self, "The C++ module failed to load during registration for the unload events.\n");
        RegisterModuleUninitializer(DomainUnload);
    }

    /// <summary>
    /// Calls _app_exit_callback. DomainUnload and CleanupAfterFailure both reach it through this
    /// method.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static void RunAppExitCallback()
	{
        _app_exit_callback();
    }

    /// <summary>
    /// Runs _exit_callback and then clears ajz. If akc is set, it also calls _cexit, resets the
    /// native startup state to uninitialized, and clears akc. It clears akf last and returns 0.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe int NativeExitCallback(void* cookie)
	{
        _exit_callback();
        ajz = false;
        if (akc)
		{
            _cexit();
            __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
            akc = false;
        }
        akf = false;
        return 0;
    }

    /// <summary>
    /// Runs the teardown at most once: initialized must be non-zero, and only the caller whose
    /// Exchange returns 0 goes on. It decrements aka and runs the app exit callback, then calls aze
    /// only when aka reached zero. For example, with two loads counted, the first unload moves aka
    /// from 2 to 1 and skips aze.
    /// </summary>
    [System.Runtime.ConstrainedExecution.PrePrepareMethod]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Security.SecurityCritical]
    internal static void DomainUnload(object sender, System.EventArgs e)
	{
        if (initialized != 0 && (System.Threading.Interlocked.Exchange(ref uninitialized, 1)) == 0)
		{
            var lastDomain = (System.Threading.Interlocked.Decrement(ref aka)) == 0;
            RunAppExitCallback();
            if (lastDomain)
			{
                aze();
            }
        }
    }

    /// <summary>
    /// Undoes the aka increment made by InitializeModule and runs the exit callback, calling aze if
    /// the count reached zero. A managed exception raised during this cleanup becomes a nested load
    /// exception with the nested exception attached; any other exception becomes one with null in
    /// its place.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    internal static unsafe void CleanupAfterFailure(b.LanguageSupport* self, System.Exception innerException)
	{
        try
		{
            var lastDomain = (System.Threading.Interlocked.Decrement(ref aka)) == 0;
            RunAppExitCallback();
            if (lastDomain)
			{
                aze();
            }
        }
		catch (System.Exception nestedException)
		{
            ThrowNestedModuleLoadException(innerException, nestedException);
        }
		catch
		{
            ThrowNestedModuleLoadException(innerException, null);
        }
    }

    /// <summary>
    /// Allocates the message GCHandle in the first slot of self. The methods typed on lj then read
    /// and write that same slot.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe b.LanguageSupport* ConstructLanguageSupport(b.LanguageSupport* self)
	{
        AllocLanguageSupportHandle((lj*)self);
        return self;
    }

    /// <summary>
    /// Frees the message handle and sets the slot to null. It must run once for each
    /// ConstructLanguageSupport.
    /// </summary>
    [System.Security.SecurityCritical]
    internal static unsafe void DestroyLanguageSupport(b.LanguageSupport* self)
    {
        FreeLanguageSupportHandle((lj*)self);
    }

    /// <summary>
    /// Counts one more load in aka and then runs azb. On failure it rolls back only if the count
    /// was actually taken, then throws a ModuleLoadException carrying the message current at that
    /// moment.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Runtime.ConstrainedExecution.ReliabilityContract(System.Runtime.ConstrainedExecution.Consistency.WillNotCorruptState, System.Runtime.ConstrainedExecution.Cer.Success)]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void InitializeModule(b.LanguageSupport* self)
	{
        // This flag records whether aka was incremented, so that the catch blocks undo only an
        // increment that really happened.
        var incremented = false;
        System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
        try
		{
            // This generic message is the failure text unless a later step replaces it.
            SetLanguageSupportMessage((lj*)self, "The C++ module failed to load.\n");
            System.Runtime.CompilerServices.RuntimeHelpers.PrepareConstrainedRegions();
            try
			{
            }
            finally
			{
                // The increment sits in the finally block of an empty try, which keeps a thread
                // abort from landing between the increment and setting the flag, so the counter
                // and the flag stay in step.
                System.Threading.Interlocked.Increment(ref aka);
                incremented = true;
            }
            azb(self);
        }
		catch (System.Exception exception)
		{
            // When the increment never ran, skipping cleanup keeps aka from being decremented
            // below its true count.
            if (incremented)
			{
                CleanupAfterFailure(self, exception);
            }
            // Reads the message at the time of failure, so the text names whichever step set it
            // last.
            ThrowModuleLoadException(GetLanguageSupportMessage((lj*)self), exception);
        }
		catch
		{
            // Handles non-managed exceptions the same way, except that no inner exception is
            // attached.
            if (incremented)
			{
                CleanupAfterFailure(self, null);
            }
            ThrowModuleLoadException(GetLanguageSupportMessage((lj*)self), null);
        }
    }

    /// <summary>
    /// Returns the handle's Target as a string, which is null if no message was ever set. The slot
    /// must hold a live handle from AllocLanguageSupportHandle.
    /// </summary>
    [System.Security.SecuritySafeCritical]
    internal static unsafe string GetLanguageSupportMessage(lj* self)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        return (string)handle.Target;
    }

    /// <summary>
    /// Replaces the message target of the existing handle and returns self so calls can be chained.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe lj* SetLanguageSupportMessage(lj* self, string message)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Target = message;
        return self;
    }

    /// <summary>
    /// Frees the handle and sets the slot to null. A second call would fail when it converts the
    /// zero slot to a GCHandle.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe void FreeLanguageSupportHandle(lj* self)
	{
        System.IntPtr handlePtr = new System.IntPtr(*(void**)self);
        System.Runtime.InteropServices.GCHandle handle = (System.Runtime.InteropServices.GCHandle)handlePtr;
        handle.Free();
        *(void**)self = null;
    }

    /// <summary>
    /// Stores a new, empty GCHandle in the slot, overwriting the old value without freeing it.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecuritySafeCritical]
    internal static unsafe lj* AllocLanguageSupportHandle(lj* self)
	{
        System.IntPtr handlePtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(((object)(null)));
        *(void**)self = handlePtr.ToPointer();
        return self;
    }

    /// <summary>
    /// Boxes the stored handle as a GCHandle value, or returns null when lockHandle is null.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe System.ValueType GetLockHandle()
	{
        if (lockHandle != null)
		{
            System.IntPtr handlePtr = new System.IntPtr(lockHandle);
            return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(handlePtr);
        }
        return null;
    }

    /// <summary>
    /// Sets lockHandle to null first and then passes the object to azq.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static unsafe void SetLockObject(object value)
	{
        lockHandle = null;
        azq(value);
    }

    /// <summary>
    /// Treats the lock as created exactly when azr returns a non-null object.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool IsLockCreated()
	{
        var lockObject = azr();
        return lockObject != null;
    }

    /// <summary>
    /// Creates a lock object on first use and resets the count to 0 at that point; every call then
    /// adds one. For example, the first call creates the object and leaves the count at 1, and a
    /// second call raises it to 2.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void AddLockRef()
	{
        if (!IsLockCreated())
		{
            SetLockObject(new object());
            lockRefCount = 0;
        }
        lockRefCount = lockRefCount + 1;
    }

    /// <summary>
    /// Subtracts one and calls azs when the count reaches 0. Calls must match AddLockRef calls: an
    /// extra call takes the count from 0 to -1 and never reaches azs.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void RemoveLockRef()
	{
        lockRefCount += -1;
        if (lockRefCount == 0)
		{
            azs();
        }
    }

    /// <summary>
    /// Enters the monitor on the object that azr returns. The lock must already exist, because
    /// Monitor.Enter throws ArgumentNullException for null.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void EnterLock()
	{
        System.Threading.Monitor.Enter(azr());
    }

    /// <summary>
    /// Exits the monitor on that same object. The caller must hold it, or Monitor.Exit throws.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    internal static void ExitLock()
	{
        System.Threading.Monitor.Exit(azr());
    }

    /// <summary>
    /// Enters the lock only if it exists and reports whether it did. False means no monitor was
    /// taken, so there is nothing to exit.
    /// </summary>
    [System.Security.SecurityCritical]
    [System.Diagnostics.DebuggerStepThrough]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryEnterLock()
	{
        var entered = false;
        if (IsLockCreated())
		{
            EnterLock();
            entered = true;
        }
        return entered;
    }

    /// <summary>
    /// Exits the lock only if it exists and returns whether an exit happened.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool TryExitLock()
	{
        var exited = false;
        if (IsLockCreated())
		{
            ExitLock();
            exited = true;
        }
        return exited;
    }

    /// <summary>
    /// Adds a reference, creating the lock object if needed, and then returns whether the lock now
    /// exists. Both at-exit setup methods depend on this result.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static bool AcquireLockRef()
	{
        AddLockRef();
        return IsLockCreated();
    }

    /// <summary>
    /// Drops one reference and should be paired with a single earlier AcquireLockRef.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static void ReleaseLockRef()
	{
        RemoveLockRef();
    }

    /// <summary>
    /// Only when AcquireLockRef reports a lock does this allocate 256 bytes of unmanaged memory. It
    /// stores the encoded address in alz and copies it to amd, so the two are equal and the list
    /// starts empty. It records a capacity of 32 in ama and returns 1; otherwise it allocates
    /// nothing and returns 0.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_m()
	{
        var expected = true;
        var result = 0;
        if (AcquireLockRef() == expected)
		{
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            alz = (delegate*<void>*)EncodePointer(memory.ToPointer());
            amd = alz;
            ama = 32;
            result = 1;
        }
        return result;
    }

    /// <summary>
    /// Sets up the per-domain at-exit list the same way as _initatexit_m, storing the encoded block
    /// address in both begin and end with a capacity of 32. Unlike _initatexit_m, it returns 1 even
    /// when AcquireLockRef reports no lock and nothing was allocated.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe int _initatexit_app_domain()
	{
        var expected = true;
        if (AcquireLockRef() == expected)
		{
            System.IntPtr memory = System.Runtime.InteropServices.Marshal.AllocHGlobal(256);
            __onexitbegin_app_domain = (delegate*<void>*)EncodePointer(memory.ToPointer());
            __onexitend_app_domain = __onexitbegin_app_domain;
            __exit_list_size_app_domain = 32;
        }
        return 1;
    }

    /// <summary>
    /// Gets the ModuleHandle of the module that defines b.ThisModule. ResolveFunctionPointer
    /// resolves its tokens against this module.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    internal static System.ModuleHandle GetThisModuleHandle()
	{
        var module = typeof(b.ThisModule).Module;
        return module.ModuleHandle;
    }

    /// <summary>
    /// Treats the pointer's value as a metadata method token, truncating it to int, and resolves
    /// the token in this module. It returns the native entry point of the resolved method. A value
    /// that is not a valid method token in this module makes ResolveMethodHandle throw.
    /// </summary>
    [System.Diagnostics.DebuggerStepThrough]
    [System.Security.SecurityCritical]
    internal static unsafe delegate*<void*> ResolveFunctionPointer(delegate*<void*> methodToken)
	{
        var moduleHandle = GetThisModuleHandle();
        var methodHandle = moduleHandle.ResolveMethodHandle((int)(nint)methodToken);
        System.IntPtr pointer = methodHandle.GetFunctionPointer();
        return (delegate*<void*>)pointer.ToPointer();
    }
}

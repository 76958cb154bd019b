using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
internal static partial class Module {
  // Methods
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void AppDestroy(gxbase.App * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void delete(void * buffer);
  /// <summary>
  /// The caller supplies the storage to initialise and gets back an Image pointer, the same
  /// construct-in-place pattern the managed Create helpers below follow by returning their first
  /// argument.
  /// </summary>
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern gxbase.Image * ImageCreate(gxbase.Image * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void ImageDestroy(gxbase.Image * obj);
  /// <summary>
  /// BitmapFileLoad calls this right after ImageBuildMipmaps, on the Image that sits at offset 0 of
  /// the BitmapFile.
  /// </summary>
  [DllImport("gxbase")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void ImageFree(gxbase.Image * obj);
  /// <summary>
  /// Returns an Int32, which BitmapFileLoad discards without looking at it.
  /// </summary>
  [DllImport("gxbase")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 ImageBuildMipmaps(gxbase.Image * obj);
  /// <summary>
  /// Texture-environment state belongs to the active texture unit, not to the bound texture object,
  /// so the value BitmapFileLoad sets here also applies to any texture drawn later on that unit.
  /// </summary>
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glTexEnvf(System.UInt32 target, System.UInt32 pname, System.Single param);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glTexParameteri(System.UInt32 target, System.UInt32 pname, System.Int32 param);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glBindTexture(System.UInt32 target, System.UInt32 texture);
  /// <summary>
  /// Writes n newly generated names into the array it is given. BitmapFileLoad passes n = 1 and a
  /// pointer into its own object, so the name lands directly in the field at offset 8.
  /// </summary>
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glGenTextures(System.Int32 n, System.UInt32 * textures);
  /// <summary>
  /// BitmapFileLoad and UserGetName pass the returned pointer straight on without copying the
  /// characters into managed memory.
  /// </summary>
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.SByte * StringCStr(std.String * s);
  /// <summary>
  /// U1 makes the marshaller read the native one-byte bool. The only caller here, BitmapFileLoad,
  /// discards the result.
  /// </summary>
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean ImageLoad(gxbase.Image * obj, System.SByte * filename);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void WideStreamBufferLock(std.WideStreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideStreamBuffer * WideIosGetBuffer(std.WideIos * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void StreamBufferLock(std.StreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.StreamBuffer * IosGetBuffer(std.Ios * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void WideStreamBufferUnlock(std.WideStreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void StreamBufferUnlock(std.StreamBuffer * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void LockitDestroy(std._Lockit * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void FacetIncrementReference(std.locale.facet * category);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void FacetDecrementReference(std.locale.facet * category);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void _CxxThrowException(void * pExceptionObject, _s__ThrowInfo * pThrowInfo);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern bad_cast * BadCastCreate(bad_cast * other, System.SByte * _Message);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 CtypeGetCategory(std.locale.facet * * facs);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.locale.facet * LocaleGetFacet(std.locale * this_, System.UInt32 id);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 LocaleIdGetIndex(std.locale.id * id);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std._Lockit * LockitCreate(std._Lockit * this_, System.Int32 _Kindx);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 WideCtypeGetCategory(std.locale.facet * * pp);
  [DllImport("cxxrt")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void StringDestroy(std.String * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringAppend(std.String * this_, std.String * other);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringCreate(std.String * this_, std.String * _Other);
  /// <summary>
  /// C# overloads share one name, so EntryPoint chooses the native export: this overload is bound
  /// to StringCreateFromText, and the overload that takes only this_ is bound to StringCreateEmpty.
  /// </summary>
  [DllImport("cxxrt", EntryPoint = "StringCreateFromText")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringCreate(std.String * this_, System.SByte * _Ntcts);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringCreate(std.String * this_, System.UInt32 _Num, System.SByte _Ch);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringAppend(std.String * this_, System.SByte * _Ntcts);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringAppend(std.String * this_, System.SByte _Ch);
  [DllImport("cxxrt")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void WideStringDestroy(std.WideString * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringAppend(std.WideString * this_, std.WideString * other);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringCreate(std.WideString * this_, std.WideString * other);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringCreate(std.WideString * this_, System.UInt16 * _Ntcts);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringCreate(std.WideString * this_, System.UInt32 _Num, System.UInt16 _Ch);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringAppend(std.WideString * this_, System.UInt16 * _Ntcts);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringAppend(std.WideString * this_, System.UInt16 _Ch);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideOutputStream * WideOutputFlush(std.WideOutputStream * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideOutputStream * WideIosGetTie(std.WideIos * this_);
  /// <summary>
  /// U1 marshals the return as a single byte; without it the default for a bool return is a
  /// four-byte BOOL, and the upper bytes would be read as well.
  /// </summary>
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean IosBaseGood(std.ios_base * _Ios_base);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void WideOutputFinish(std.WideOutputStream * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static extern System.Boolean UncaughtException();
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean WideInputPrefix(std.WideInputStream * this_, System.Boolean _UseLocks);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean InputPrefix(std.InputStream * this_, System.Boolean _UseLocks);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.OutputStream * OutputFlush(std.OutputStream * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.OutputStream * IosGetTie(std.Ios * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void OutputFinish(std.OutputStream * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 IosBaseFlags(std.ios_base * this_, System.Int32 _Kind);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void __CxxUnregisterExceptionObject(void * pExceptionObject, System.Int32 frameCount);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void IosSetState(std.Ios * this_, System.Int32 _State, System.Boolean _Init);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 __CxxRegisterExceptionObject(void * pExceptionObject, void * pExcepInfo);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 StreamBufferGetChar(std.StreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringInsert(std.String * this_, System.UInt32 _Pos, System.SByte _Ch);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.SByte CharFromInt(System.Int32 * _Src);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean CtypeIs(std.Ctype * this_, System.Int16 _Meta, System.SByte _Byte);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean IntTypesEqual(System.Int32 * _Left, System.Int32 * _Right);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 StreamBufferBumpChar(std.StreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 StringLength(std.String * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 IosBaseFlags(std.ios_base * _Ios_base);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringErase(std.String * this_, System.UInt32 _Pos, System.UInt32 _Off);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void LocaleDestroy(std.locale * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.locale * IosBaseGetLocale(std.ios_base * ios_base, std.locale * loc);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern System.Int32 __CxxQueryExceptionSize();
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 __CxxDetectRethrow(void * pExceptionObject);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 __CxxExceptionFilter(void * ppExceptionObject, void * pType, System.Int32 adjectives, void * pExceptionInfo);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 StringSize(std.String * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 StreamBufferNextChar(std.StreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 CharToIntType(System.SByte * pStr);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.SByte * StringCharAt(std.String * this_, System.UInt32 _Pos);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.SByte IosFill(std.Ios * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 StreamBufferPutChar(std.StreamBuffer * this_, System.SByte _Ch);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 IosBaseWidth(std.ios_base * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void WideIosSetState(std.WideIos * this_, System.Int32 mask, System.Boolean deflt);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideStreamBufferGetChar(std.WideStreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringInsert(std.WideString * this_, System.UInt32 _Pos, System.UInt16 _Ch);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideCharFromInt(System.UInt16 * _Src);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean WideCtypeIs(std.WideCtype * this_, System.Int16 _Meta, System.UInt16 _Char);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean WideIntTypesEqual(System.UInt16 * _Left, System.UInt16 * _Right);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideStreamBufferBumpChar(std.WideStreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 WideStringLength(std.WideString * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.WideString * WideStringErase(std.WideString * this_, System.UInt32 _Pos, System.UInt32 _N0);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt32 WideStringSize(std.WideString * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideStreamBufferNextChar(std.WideStreamBuffer * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideCharToIntType(System.UInt16 * pstr);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 * WideStringCharAt(std.WideString * this_, System.UInt32 _Pos);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideIosFill(std.WideIos * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideStreamBufferPutChar(std.WideStreamBuffer * this_, System.UInt16 _Char);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.SByte IosWiden(std.Ios * this_, System.SByte _Byte);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.UInt16 WideIosWiden(std.WideIos * this_, System.SByte _Byte);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void MemoryFree(void * pUD);
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void * MemoryAllocate(System.UInt32 s);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringAssign(std.String * this_, System.SByte * _Ntcts);
  [DllImport("cxxrt", EntryPoint = "StringCreateEmpty")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringCreate(std.String * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.StreamInit * StreamInitCreate(std.StreamInit * this_, System.Int32 i);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void StreamInitDestroy(std.StreamInit * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void StreamInitRelease(std.StreamInit * this_);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glEnd();
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glVertex3f(System.Single x, System.Single y, System.Single z);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glNormal3f(System.Single nx, System.Single ny, System.Single nz);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glBegin(System.UInt32 mode);
  /// <summary>
  /// start and sweep are in degrees. FlipperDraw passes 90 and 180 to get half disks, and PuckDraw
  /// passes 0 and 360 to get a full disk.
  /// </summary>
  [DllImport("libGLU.so.1")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void gluPartialDisk(GLUquadric * quad, System.Double inner, System.Double outer, System.Int32 slices, System.Int32 loops, System.Double start, System.Double sweep);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glPopMatrix();
  /// <summary>
  /// GLU builds the cylinder along +z from z = 0 to z = h, with radius b at z = 0 and radius t at z
  /// = h. The draw methods turn it with glRotatef so that it points along y.
  /// </summary>
  [DllImport("libGLU.so.1")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void gluCylinder(GLUquadric * quad, System.Double b, System.Double t, System.Double h, System.Int32 s, System.Int32 l);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glRotatef(System.Single a, System.Single x, System.Single y, System.Single z);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glTranslatef(System.Single x, System.Single y, System.Single z);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glPushMatrix();
  /// <summary>
  /// Each call returns a separate quadric object. FlipperCreate makes four of them per flipper and
  /// PuckCreate makes one per puck.
  /// </summary>
  [DllImport("libGLU.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern GLUquadric * gluNewQuadric();
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void FileStreamDestroy(std.FileStream * this_);
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void FileStreamClose(std.FileStream * this_);
  /// <summary>
  /// InputRead is overloaded by the type of its target. EntryPoint sends this float version to
  /// InputReadFloat, and the UInt32 version further down goes to InputReadCount.
  /// </summary>
  [DllImport("cxxrt", EntryPoint = "InputReadFloat")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.InputStream * InputRead(std.InputStream * this_, System.Single * _Val);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glVertex4fv(System.Single * v);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glTexCoord2fv(System.Single * v);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glNormal3fv(System.Single * v);
  /// <summary>
  /// The normal mode is a setting held by each quadric, so HockeyRoomDrawGoals sets it on each
  /// goal's own quadric before drawing it.
  /// </summary>
  [DllImport("libGLU.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void gluQuadricNormals(GLUquadric * quad, System.UInt32 normal);
  /// <summary>
  /// The GLboolean parameter is a single byte. Callers pass 1 to switch texture-coordinate
  /// generation on.
  /// </summary>
  [DllImport("libGLU.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void gluQuadricTexture(GLUquadric * quad, System.Byte texture);
  [DllImport("cxxrt", EntryPoint = "InputReadCount")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.InputStream * InputRead(std.InputStream * this_, System.UInt32 * _Val);
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void FileStreamOpen(std.FileStream * this_, System.SByte * fileName, System.Int32 mode, System.Int32 protection);
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.FileStream * FileStreamCreate(std.FileStream * this_, System.Int32 flags);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glDisable(System.UInt32 cap);
  /// <summary>
  /// Draws a sphere centred on the current origin, which is why the light methods translate to the
  /// light position before calling it.
  /// </summary>
  [DllImport("libGLU.so.1")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void gluSphere(GLUquadric * qobj, System.Double radius, System.Int32 slices, System.Int32 stacks);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glEnable(System.UInt32 cap);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glLightf(System.UInt32 light, System.UInt32 pname, System.Single param);
  /// <summary>
  /// GL reads the values during the call, so later changes to the Lights fields have no effect on
  /// the light until one of the Set…Light methods sends them again.
  /// </summary>
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glLightfv(System.UInt32 light, System.UInt32 pname, System.Single * @params);
  [DllImport("cxxrt")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.String * StringAssign(std.String * this_, std.String * _Right);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glLightModeli(System.UInt32 pname, System.Int32 param);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glColor4f(System.Single red, System.Single green, System.Single blue, System.Single alpha);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glClearColor(System.Single red, System.Single green, System.Single blue, System.Single alpha);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glBlendFunc(System.UInt32 sfactor, System.UInt32 dfactor);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glColorMaterial(System.UInt32 face, System.UInt32 mode);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glShadeModel(System.UInt32 mode);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glDepthFunc(System.UInt32 func);
  [DllImport("libGLU.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void gluPerspective(System.Double fovy, System.Double aspect, System.Double zNear, System.Double zFar);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glLoadIdentity();
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glMatrixMode(System.UInt32 mode);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void GLWindowSwapBuffers(gxbase.GLWindow * window);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glViewport(System.Int32 x, System.Int32 y, System.Int32 width, System.Int32 height);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void GLWindowSetTitle(gxbase.GLWindow * window, System.SByte * s);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean GLWindowKeyDown(gxbase.GLWindow * window, System.Int32 key);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void GLWindowSetSize(gxbase.GLWindow * window, System.Int32 newx, System.Int32 newy);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern gxbase.GLWindow * GLWindowCreate(gxbase.GLWindow * this_);
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void GLWindowDestroy(gxbase.GLWindow * winclass);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glColor3f(System.Single red, System.Single green, System.Single blue);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glRasterPos3f(System.Single x, System.Single y, System.Single z);
  [DllImport("libc.so.6")]
  [MethodImplAttribute(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void exit(System.Int32 exit_code);
  /// <summary>
  /// Returns a one-byte bool. WindowClassOnKeyboard does not read it.
  /// </summary>
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe extern System.Boolean GLWindowSetFullscreen(gxbase.GLWindow * window, System.Boolean fullscreenflag);
  [DllImport("libc.so.6")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern System.Int32 tolower(System.Int32 c);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), SpecialName, System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern gxbase.App * AppCreate(gxbase.App * this_);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern System.Double TimerElapsed();
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void GLWindowRedraw(gxbase.GLWindow * window);
  /// <summary>
  /// GL reads the array during the call. MaterialDataSetEmission passes a pointer to its own first
  /// four floats.
  /// </summary>
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern void glMaterialfv(System.UInt32 face, System.UInt32 pname, System.Single * @params);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 GLWindowWidth(gxbase.GLWindow * winclass);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern System.Int32 GLWindowHeight(gxbase.GLWindow * winclass);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glPolygonMode(System.UInt32 face, System.UInt32 mode);
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glClear(System.UInt32 mask);
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern System.Int32 getche();
  [DllImport("cxxrt")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static unsafe extern std.OutputStream * OutputWriteString(std.OutputStream * this_, System.SByte * text);
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern System.Double TimerDelta();
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void TimerReset();
  [DllImport("libGL.so.1")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern void glMaterialf(System.UInt32 face, System.UInt32 pname, System.Single param);
  [DllImport("gxbase")]
  [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.Unmanaged), System.Security.SuppressUnmanagedCodeSecurityAttribute]
  public static extern System.UInt32 _mainCRTStartup();

  /// <summary>
  /// The body is empty, so the App object passed in is left as it was.
  /// </summary>
  public static unsafe void AppRelease(gxbase.App * other) {
  }
  /// <summary>
  /// Copy constructor for a vector of three doubles stored at byte offsets 0, 8 and 16. Each
  /// component is copied on its own, and ret is returned so the result can be used in the same
  /// expression.
  /// </summary>
  [SpecialName]
  public static unsafe Vector3d* Vector3dCreate(Vector3d* ret, Vector3d* V)
  {
    *((Double*)ret) = *(((Double*)V));
    *((Double*)((((SByte*)ret)+8))) = *(((Double*)(((SByte*)V)+8)));
    *((Double*)((((SByte*)ret)+16))) = *(((Double*)(((SByte*)V)+16)));
    return ret;
  }
  /// <summary>
  /// Performs the same component copy as the copy constructor. Because each component is read just
  /// before it is written, passing the same vector as both arguments leaves it unchanged.
  /// </summary>
  public static unsafe Vector3d* Vector3dAssign(Vector3d* ret, Vector3d* other)
  {
    *((Double*)ret) = *(((Double*)other));
    *((Double*)((((SByte*)ret)+8))) = *(((Double*)(((SByte*)other)+8)));
    *((Double*)((((SByte*)ret)+16))) = *(((Double*)(((SByte*)other)+16)));
    return ret;
  }
  /// <summary>
  /// Treats the BitmapFile as an Image at the same address and runs the image destructor on it.
  /// This depends on the Image occupying offset 0, the same place BitmapFileLoad hands to
  /// ImageLoad.
  /// </summary>
  public static unsafe void BitmapFileDestroy(BitmapFile * self) {
    ImageDestroy((gxbase.Image *)self);
  }
  /// <summary>
  /// The image is loaded first, and then a texture name is generated into offset 8 and bound. Wrap,
  /// filter and env settings apply to the bound texture, so they must follow the bind. The wrap
  /// mode is clamp to edge and the env mode is modulate. Mipmaps are built while the texture is
  /// still bound. The pixel data is freed only after the build, because the build reads it.
  /// </summary>
  public static unsafe void BitmapFileLoad(BitmapFile * self, std.String * filename) {
    // The file is read into the Image at offset 0. The boolean result is not examined, so the
    // steps below run whether or not the load succeeded.
    ImageLoad((gxbase.Image *)(((SByte*)self)+0), StringCStr(filename));
    // The new name is written straight into the UInt32 field at offset 8, which
    // BitmapFileGetTexture later returns.
    glGenTextures(1, (UInt32*)(((SByte*)self)+8));
    // The name is read back as an Int32 and cast to UInt32. The bit pattern is unchanged, so every
    // generated name survives the round trip.
    glBindTexture(((UInt32)(3553)), ((UInt32)(*(((Int32*)(((SByte*)self)+8))))));
    // Both wrap parameters, 10242 and 10243, receive the same value, so the texture behaves the
    // same way along both axes.
    glTexParameteri(((UInt32)(3553)), ((UInt32)(10242)), ((Int32)(33071)));
    glTexParameteri(((UInt32)(3553)), ((UInt32)(10243)), ((Int32)(33071)));
    glTexParameteri(((UInt32)(3553)), ((UInt32)(10240)), ((Int32)(9729)));
    glTexParameteri(((UInt32)(3553)), ((UInt32)(10241)), ((Int32)(9987)));
    glTexEnvf(((UInt32)(8960)), ((UInt32)(8704)), ((Single)(8448.0)));
    ImageBuildMipmaps((gxbase.Image *)(((SByte*)self)+0));
    ImageFree((gxbase.Image *)(((SByte*)self)+0));
  }
  /// <summary>
  /// Nothing is read from other and nothing is written to ret, so this copy has no effect apart
  /// from returning ret.
  /// </summary>
  [SpecialName]
  public static unsafe std.Allocator * AllocatorCreate(std.Allocator * ret, std.Allocator * other)
  {
    return ret;
  }
  /// <summary>
  /// Wide-character counterpart of AllocatorCreate. Here too other is ignored and ret is returned
  /// untouched.
  /// </summary>
  [SpecialName]
  public static unsafe std.WideAllocator * WideAllocatorCreate(std.WideAllocator * ret, std.WideAllocator * other)
  {
    return ret;
  }
  /// <summary>
  /// The sentry's ok byte is at offset 4. The same layout holds for all four stream sentries.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean WideOutputSentryOk(std.WideOutputStream.sentry * this_) {
    // Any nonzero byte counts as true, not just 1.
    return *(((SByte*)this_)+4) != 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean WideInputSentryOk(std.WideInputStream.sentry * this_) {
    return *(((SByte*)this_)+4) != 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean InputSentryOk(std.InputStream.sentry * this_) {
    return *(((SByte*)this_)+4) != 0;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean OutputSentryOk(std.OutputStream.sentry * this_) {
    return *(((SByte*)this_)+4) != 0;
  }
  /// <summary>
  /// These float wrappers go through double precision and round the result back to single.
  /// </summary>
  public static System.Single cosf(System.Single _X) {
    return (System.Single)(System.Math.Cos((System.Double)(_X)));
  }
  /// <summary>
  /// Rounds to float after the double-precision call. For 0.5f it returns sin(0.5) ≈ 0.4794 to
  /// single precision.
  /// </summary>
  public static System.Single sinf(System.Single _X) {
    return (System.Single)(System.Math.Sin((System.Double)(_X)));
  }
  /// <summary>
  /// Takes and returns Single even though its name matches the double-precision library function.
  /// It does exactly what cosf above does.
  /// </summary>
  public static System.Single cos(System.Single _X) {
    return (System.Single)(System.Math.Cos((System.Double)(_X)));
  }
  /// <summary>
  /// Single-precision sine, identical to sinf.
  /// </summary>
  public static System.Single sin(System.Single _X) {
    return (System.Single)(System.Math.Sin((System.Double)(_X)));
  }
  /// <summary>
  /// ret may hold leftover contents, so all three doubles are written with zero explicitly.
  /// </summary>
  [SpecialName]
  public static unsafe Vector3d* Vector3dCreate(Vector3d* ret)
  {
    *((Double*)ret) = 0.0;
    *((Double*)((((SByte*)ret)+8))) = 0.0;
    *((Double*)((((SByte*)ret)+16))) = 0.0;
    return ret;
  }
  /// <summary>
  /// Stores the components in x, y, z order at offsets 0, 8 and 16, the layout every other Vector3d
  /// helper here reads.
  /// </summary>
  [SpecialName]
  public static unsafe Vector3d* Vector3dCreate(Vector3d* ret, Double x, Double y, Double z)
  {
    *((Double*)ret) = x;
    *((Double*)((((SByte*)ret)+8))) = y;
    *((Double*)((((SByte*)ret)+16))) = z;
    return ret;
  }
  /// <summary>
  /// y and z are worked out before anything is written, so the call still works when ret is the
  /// same object as self or v.
  /// </summary>
  public static unsafe Vector3d* Vector3dSubtract(Vector3d* self, Vector3d* ret, Vector3d* v)
  {
    // Worked example: self = (3, 5, 7) and v = (1, 2, 3) hold z = 4 and y = 3 here, then write x =
    // 2, giving (2, 3, 4). The operand order is self minus v.
    Double z = ((Double)((*((Double*)((((SByte*)self)+16)))) - (*((Double*)((((SByte*)v)+16))))));
    Double y = ((Double)((*((Double*)((((SByte*)self)+8)))) - (*((Double*)((((SByte*)v)+8))))));
    *((Double*)ret) = ((Double)((*((Double*)self)) - (*((Double*)v))));
    *((Double*)((((SByte*)ret)+8))) = y;
    *((Double*)((((SByte*)ret)+16))) = z;
    return ret;
  }
  public static unsafe Vector3d* Vector3dAdd(Vector3d* self, Vector3d* ret, Vector3d* v)
  {
    // Uses the same read-before-write order as Vector3dSubtract. z and y are held first, and x is
    // read in the same statement that writes it, so ret may be self or v. Summing v + self gives
    // the same result as self + v.
    Double z = ((Double)((*((Double*)((((SByte*)v)+16)))) + (*((Double*)((((SByte*)self)+16))))));
    Double y = ((Double)((*((Double*)((((SByte*)v)+8)))) + (*((Double*)((((SByte*)self)+8))))));
    *((Double*)ret) = ((Double)((*((Double*)v)) + (*((Double*)self))));
    *((Double*)((((SByte*)ret)+8))) = y;
    *((Double*)((((SByte*)ret)+16))) = z;
    return ret;
  }
  /// <summary>
  /// Sums the z, y and x products in that order. For example, (1,2,3)·(4,5,6) = 18 + 10 + 4 = 32.
  /// Summing in a different order can change the last bit of a floating-point result.
  /// </summary>
  public static unsafe Double Vector3dDot(Vector3d* self, Vector3d* v) {
    return ((Double)(((Double)(((Double)((*((Double*)((((SByte*)v)+16))))) * (*((Double*)((((SByte*)self)+16)))))) + ((Double)(((Double)((*((Double*)((((SByte*)v)+8))))) * (*((Double*)((((SByte*)self)+8))))))))) + ((Double)(((Double)((*((Double*)v)) * (*((Double*)self)))))));
  }
  /// <summary>
  /// s is not checked, so dividing by zero leaves infinities or NaN in all three components.
  /// </summary>
  public static unsafe Vector3d* Vector3dDivideAssign(Vector3d* self, Double s) {
    // Multiplies by the reciprocal instead of dividing three times. For s = 4 the inverse is 0.25,
    // and (2, 6, 8) becomes (0.5, 1.5, 2). The result can differ from a true division in the last
    // bit.
    Double inverse = ((Double)(((Double)(1.0)) / s));
    *((Double*)self) = ((Double)((*((Double*)self)) * inverse));
    *((Double*)((((SByte*)self)+8))) = ((Double)(inverse * (*((Double*)((((SByte*)self)+8))))));
    *((Double*)((((SByte*)self)+16))) = ((Double)(inverse * (*((Double*)((((SByte*)self)+16))))));
    return self;
  }
  /// <summary>
  /// Each component of ret is written once from the matching component of L, so ret may be the same
  /// vector as L. For L = (1, −2, 0.5) and R = 4 the result is (4, −8, 2).
  /// </summary>
  public static unsafe Vector3d* Vector3dScale(Vector3d* ret, Vector3d* L, Double R)
  {
    *((Double*)ret) = ((Double)((*((Double*)L)) * R));
    *((Double*)((((SByte*)ret)+8))) = ((Double)((*((Double*)((((SByte*)L)+8)))) * R));
    *((Double*)((((SByte*)ret)+16))) = ((Double)((*((Double*)((((SByte*)L)+16)))) * R));
    return ret;
  }
  /// <summary>
  /// Performs the same computation in the same summation order as Vector3dDot, so the two always
  /// return bit-identical results.
  /// </summary>
  public static unsafe Double Vector3dInnerProduct(Vector3d* self, Vector3d* V) {
    return ((Double)(((Double)(((Double)((*((Double*)((((SByte*)V)+16))))) * (*((Double*)((((SByte*)self)+16)))))) + ((Double)(((Double)((*((Double*)((((SByte*)V)+8))))) * (*((Double*)((((SByte*)self)+8))))))))) + ((Double)(((Double)((*((Double*)V)) * (*((Double*)self)))))));
  }
  /// <summary>
  /// Squares are summed directly before the square root. For example, (3, 4, 0) gives √25 = 5.
  /// </summary>
  public static unsafe Double Vector3dLength(Vector3d* self) {
    Double z = ((Double)(*((Double*)((((SByte*)self)+16)))));
    Double y = ((Double)(*((Double*)((((SByte*)self)+8)))));
    Double x = ((Double)(*((Double*)self)));
    return Math.Sqrt(x * x + y * y + z * z);
  }
  /// <summary>
  /// Same sum without the square root, which is cheaper when only comparing lengths. (3, 4, 0)
  /// gives 25.
  /// </summary>
  public static unsafe Double Vector3dLengthSquared(Vector3d* self) {
    Double z = ((Double)(*((Double*)((((SByte*)self)+16)))));
    Double y = ((Double)(*((Double*)((((SByte*)self)+8)))));
    Double x = ((Double)(*((Double*)self)));
    return x * x + y * y + z * z;
  }
  /// <summary>
  /// Writes the same zeros as the default constructor and returns self, so the call can sit inside
  /// an expression.
  /// </summary>
  public static unsafe Vector3d* Vector3dClear(Vector3d* self) {
    *((Double*)self) = 0.0;
    *((Double*)((((SByte*)self)+8))) = 0.0;
    *((Double*)((((SByte*)self)+16))) = 0.0;
    return self;
  }
  /// <summary>
  /// Passes self in both argument positions, and all the work happens in the two-argument overload.
  /// </summary>
  public static unsafe Vector3d* Vector3dNormalize(Vector3d* self) {
    return Vector3dNormalize(self, self);
  }
  /// <summary>
  /// A zero-length vector is turned into all zeros instead of being divided by zero, so callers get
  /// (0,0,0) back and not NaN. The V argument is not used, and the vector is normalised in place.
  /// </summary>
  public static unsafe Vector3d* Vector3dNormalize(Vector3d* self, Vector3d* V) {
    Double z = ((Double)(*((Double*)((((SByte*)self)+16)))));
    Double y = ((Double)(*((Double*)((((SByte*)self)+8)))));
    Double x = ((Double)(*((Double*)self)));
    // Worked example: (0, 3, 4) has length 5, so the inverse is 0.2 and the vector becomes (0,
    // 0.6, 0.8).
    Double length = Math.Sqrt(x * x + y * y + z * z);
    // Only an exact zero takes the fallback. Any nonzero length, however small, is inverted and
    // multiplied through.
    if (length != 0.0) {
      Double inverse = ((Double)(((Double)(1.0)) / length));
      *((Double*)self) = ((Double)(inverse * (*((Double*)self))));
      *((Double*)((((SByte*)self)+8))) = ((Double)(inverse * (*((Double*)((((SByte*)self)+8))))));
      *((Double*)((((SByte*)self)+16))) = ((Double)(inverse * (*((Double*)((((SByte*)self)+16))))));
      return self;
    }
    *((Double*)self) = 0.0;
    *((Double*)((((SByte*)self)+8))) = 0.0;
    *((Double*)((((SByte*)self)+16))) = 0.0;
    return self;
  }
  /// <summary>
  /// Lowers the Int32 at offset 28 by one with no lower bound, so it goes negative after 0. In an
  /// unchecked context, Int32.MinValue minus one wraps to Int32.MaxValue.
  /// </summary>
  public static unsafe void UserDecrementCounter(User * self) {
    *(((Int32*)(((SByte*)self)+28))) = ((Int32)(*(((Int32*)(((SByte*)self)+28))) - 1));
  }
  /// <summary>
  /// Restores the template vertices the collision checks transform in place. Each set of four
  /// floats is x, y, z, w with w = 1, so these are points. The coordinates match the flipper
  /// outline built in FlipperCreate (±0.5 at the hub, ±0.25 at z = −2.75), with left and right
  /// templates at 1264 and 1328. The rest clears the translation column of the scratch matrices at
  /// 12, 28 and so on, and puts 1 back on the diagonal entries at 924 to 972.
  /// </summary>
  public static unsafe void DetectCollisionsResetVertices(DetectCollisions * self) {
    *(((Single*)(((SByte*)self)+1264))) = -0.5f;
    *(((Single*)(((SByte*)self)+1268))) = 0.0f;
    *(((Single*)(((SByte*)self)+1272))) = 0.0f;
    *(((Single*)(((SByte*)self)+1276))) = 1.0f;
    *(((Single*)(((SByte*)self)+1280))) = -0.25f;
    *(((Single*)(((SByte*)self)+1284))) = 0.0f;
    *(((Single*)(((SByte*)self)+1288))) = -2.75f;
    *(((Single*)(((SByte*)self)+1292))) = 1.0f;
    *(((Single*)(((SByte*)self)+1296))) = -0.25f;
    *(((Single*)(((SByte*)self)+1300))) = -1.0f;
    *(((Single*)(((SByte*)self)+1304))) = -2.75f;
    *(((Single*)(((SByte*)self)+1308))) = 1.0f;
    *(((Single*)(((SByte*)self)+1312))) = -0.5f;
    *(((Single*)(((SByte*)self)+1316))) = -1.0f;
    *(((Single*)(((SByte*)self)+1320))) = 0.0f;
    *(((Single*)(((SByte*)self)+1324))) = 1.0f;
    *(((Single*)(((SByte*)self)+1328))) = 0.5f;
    *(((Single*)(((SByte*)self)+1332))) = 0.0f;
    *(((Single*)(((SByte*)self)+1336))) = 0.0f;
    *(((Single*)(((SByte*)self)+1340))) = 1.0f;
    *(((Single*)(((SByte*)self)+1344))) = 0.25f;
    *(((Single*)(((SByte*)self)+1348))) = 0.0f;
    *(((Single*)(((SByte*)self)+1352))) = -2.75f;
    *(((Single*)(((SByte*)self)+1356))) = 1.0f;
    *(((Single*)(((SByte*)self)+1360))) = 0.25f;
    *(((Single*)(((SByte*)self)+1364))) = -1.0f;
    *(((Single*)(((SByte*)self)+1368))) = -2.75f;
    *(((Single*)(((SByte*)self)+1372))) = 1.0f;
    *(((Single*)(((SByte*)self)+1376))) = 0.5f;
    *(((Single*)(((SByte*)self)+1380))) = -1.0f;
    *(((Single*)(((SByte*)self)+1384))) = 0.0f;
    *(((Single*)(((SByte*)self)+1388))) = 1.0f;
    *(((Single*)(((SByte*)self)+1392))) = -0.25f;
    *(((Single*)(((SByte*)self)+1396))) = 0.0f;
    *(((Single*)(((SByte*)self)+1400))) = -2.75f;
    *(((Single*)(((SByte*)self)+1404))) = 1.0f;
    *(((Single*)(((SByte*)self)+1408))) = 0.25f;
    *(((Single*)(((SByte*)self)+1412))) = 0.0f;
    *(((Single*)(((SByte*)self)+1416))) = -2.75f;
    *(((Single*)(((SByte*)self)+1420))) = 1.0f;
    *(((Single*)(((SByte*)self)+100))) = 0.0f;
    *(((Single*)(((SByte*)self)+104))) = -1.0f;
    *(((Single*)(((SByte*)self)+96))) = 0.0f;
    *(((Single*)(((SByte*)self)+12))) = 0.0f;
    *(((Single*)(((SByte*)self)+28))) = 0.0f;
    *(((Single*)(((SByte*)self)+44))) = 0.0f;
    *(((Single*)(((SByte*)self)+60))) = 0.0f;
    *(((Single*)(((SByte*)self)+76))) = 0.0f;
    *(((Single*)(((SByte*)self)+92))) = 0.0f;
    *(((Single*)(((SByte*)self)+940))) = 1.0f;
    *(((Single*)(((SByte*)self)+924))) = 1.0f;
    *(((Single*)(((SByte*)self)+972))) = 1.0f;
    *(((Single*)(((SByte*)self)+956))) = 1.0f;
  }
  /// <summary>
  /// Each flipper is checked in turn against one shared set of scratch vertices and matrices.
  /// Before each check the code writes the rotation, then the two translation slots (596 and 628),
  /// then copies both matrices. DetectCollisionsResetVertices runs afterwards because the check
  /// transforms the template vertices in place. Without the reset, the next flipper would start
  /// from vertices already moved by the previous one.
  /// </summary>
  public static unsafe void DetectCollisionsEightFlippers(DetectCollisions * self, Flipper * flipper0, Flipper * flipper1, Flipper * flipper2, Flipper * flipper3, Flipper * flipper4, Flipper * flipper5, Flipper * flipper6, Flipper * flipper7, Puck * puck)
  {
    *(((Single*)self)) = ((Single)((*((Double*)flipper0))));
    *(((Single*)(((SByte*)self)+4))) = ((Single)(*((Double*)((((SByte*)flipper0)+8)))));
    *(((Single*)(((SByte*)self)+8))) = ((Single)(*((Double*)((((SByte*)flipper0)+16)))));
    *(((Single*)(((SByte*)self)+16))) = ((Single)((*((Double*)flipper1))) * -1.0f);
    *(((Single*)(((SByte*)self)+20))) = ((Single)(*((Double*)((((SByte*)flipper1)+8)))));
    *(((Single*)(((SByte*)self)+24))) = ((Single)(*((Double*)((((SByte*)flipper1)+16)))));
    *(((Single*)(((SByte*)self)+32))) = ((Single)((*((Double*)flipper4))));
    *(((Single*)(((SByte*)self)+36))) = ((Single)(*((Double*)((((SByte*)flipper4)+8)))));
    *(((Single*)(((SByte*)self)+40))) = ((Single)(*((Double*)((((SByte*)flipper4)+16)))) * -1.0f);
    *(((Single*)(((SByte*)self)+48))) = ((Single)((*((Double*)flipper5))));
    *(((Single*)(((SByte*)self)+52))) = ((Single)(*((Double*)((((SByte*)flipper5)+8)))));
    *(((Single*)(((SByte*)self)+56))) = ((Single)(*((Double*)((((SByte*)flipper5)+16)))) * -1.0f);
    *(((Single*)(((SByte*)self)+64))) = ((Single)((*((Double*)flipper6))));
    *(((Single*)(((SByte*)self)+68))) = ((Single)(*((Double*)((((SByte*)flipper6)+8)))));
    *(((Single*)(((SByte*)self)+72))) = ((Single)(*((Double*)((((SByte*)flipper6)+16)))) * -1.0f);
    *(((Single*)(((SByte*)self)+80))) = ((Single)((*((Double*)flipper7))));
    *(((Single*)(((SByte*)self)+84))) = ((Single)(*((Double*)((((SByte*)flipper7)+8)))));
    *(((Single*)(((SByte*)self)+88))) = ((Single)(*((Double*)((((SByte*)flipper7)+16)))));
    // Side 0 uses the flipper angle as given and side 1 uses its negative, so flippers facing each
    // other turn in opposite directions.
    DetectCollisionsSetRotation(self, 0, flipper0);
    *(((Single*)(((SByte*)self)+596))) = 9.5f;
    *(((Single*)(((SByte*)self)+628))) = 4.5f;
    // MatrixSet copies 16 floats from 648 into the matrix at 264 and 16 floats from 584 into the
    // matrix at 136. SetRotation fills entries 0, 2, 8 and 10 of the 648 block. The two
    // translation values just written at 596 and 628 are entries 3 and 11 of the 584 block.
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // Left and right templates use different vertex pairs: 1264/1280 for side 0 and 1328/1344 for
    // side 1. The 96, 1392 and 1408 points are shared. Each flipper has its own zone byte, 1440 to
    // 1443, and the second group of four reuses those same four bytes.
    DetectCollisionsCheckFlipper(self, (Vector4f *)self, (Vector4f *)(((SByte*)self)+1264), (Vector4f *)(((SByte*)self)+1280), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1440), flipper0, puck, false);
    // Along with restoring the templates, the reset writes 0 into the fourth float of each
    // position slot at 0, 16, 32, 48, 64 and 80, so those slots carry w = 0 in the checks that
    // follow.
    DetectCollisionsResetVertices(self);
    // Side 1 negates the angle. For an angle of 30, the rotation is built from −0.5235 rad instead
    // of 0.5235 rad.
    DetectCollisionsSetRotation(self, 1, flipper1);
    *(((Single*)(((SByte*)self)+596))) = -9.5f;
    *(((Single*)(((SByte*)self)+628))) = 4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // The slot at 16 holds flipper 1's coordinates with x negated, as written at the top of this
    // method.
    DetectCollisionsCheckFlipper(self, ((Vector4f *)(((SByte*)self)+16)), (Vector4f *)(((SByte*)self)+1328), (Vector4f *)(((SByte*)self)+1344), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1441), flipper1, puck, false);
    DetectCollisionsResetVertices(self);
    // The first group's translations run through the four sign combinations of 9.5 and 4.5: (9.5,
    // 4.5), (−9.5, 4.5), (−9.5, −4.5) and (9.5, −4.5).
    DetectCollisionsSetRotation(self, 0, flipper2);
    *(((Single*)(((SByte*)self)+596))) = -9.5f;
    *(((Single*)(((SByte*)self)+628))) = -4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // Flipper 2 uses the side-0 rotation and templates but the mirrored transform, and writes its
    // zone state to byte 1442.
    DetectCollisionsCheckFlipper(self, (Vector4f *)self, (Vector4f *)(((SByte*)self)+1264), (Vector4f *)(((SByte*)self)+1280), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1442), flipper2, puck, true);
    DetectCollisionsResetVertices(self);
    DetectCollisionsSetRotation(self, 1, flipper3);
    *(((Single*)(((SByte*)self)+596))) = 9.5f;
    *(((Single*)(((SByte*)self)+628))) = -4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // Flipper 3 pairs the side-1 rotation and templates with the mirrored transform, and uses zone
    // byte 1443.
    DetectCollisionsCheckFlipper(self, (Vector4f *)self, (Vector4f *)(((SByte*)self)+1328), (Vector4f *)(((SByte*)self)+1344), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1443), flipper3, puck, true);
    DetectCollisionsResetVertices(self);
    // The second group swaps the magnitudes, putting 4.5 in 596 and 9.5 in 628 with the same four
    // sign combinations.
    DetectCollisionsSetRotation(self, 1, flipper4);
    *(((Single*)(((SByte*)self)+596))) = 4.5f;
    *(((Single*)(((SByte*)self)+628))) = 9.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // The second group goes through CheckSideFlipperCollision, which takes a numeric tag (5 to 8) in place of the
    // mirrored flag.
    CheckSideFlipperCollision(self, (Vector4f *)(((SByte*)self)+32), (Vector4f *)(((SByte*)self)+1328), (Vector4f *)(((SByte*)self)+1344), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1440), flipper4, puck, 5);
    // Resets the templates after flipper 4, whose check used position slot 32, which was filled
    // from flipper 4 with z negated.
    DetectCollisionsResetVertices(self);
    DetectCollisionsSetRotation(self, 0, flipper5);
    *(((Single*)(((SByte*)self)+596))) = -4.5f;
    *(((Single*)(((SByte*)self)+628))) = 9.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // Flipper 5 reads slot 48 (its own coordinates with z negated), uses the side-0 templates at
    // 1264 and 1280, and shares zone byte 1441 with flipper 1.
    CheckSideFlipperCollision(self, (Vector4f *)(((SByte*)self)+48), (Vector4f *)(((SByte*)self)+1264), (Vector4f *)(((SByte*)self)+1280), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1441), flipper5, puck, 6);
    DetectCollisionsResetVertices(self);
    DetectCollisionsSetRotation(self, 1, flipper6);
    *(((Single*)(((SByte*)self)+596))) = -4.5f;
    *(((Single*)(((SByte*)self)+628))) = -9.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // Flipper 6 reads slot 64 (z negated), uses the side-1 templates, shares zone byte 1442 with
    // flipper 2, and passes tag 7.
    CheckSideFlipperCollision(self, (Vector4f *)(((SByte*)self)+64), (Vector4f *)(((SByte*)self)+1328), (Vector4f *)(((SByte*)self)+1344), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1442), flipper6, puck, 7);
    DetectCollisionsResetVertices(self);
    DetectCollisionsSetRotation(self, 0, flipper7);
    *(((Single*)(((SByte*)self)+596))) = 4.5f;
    *(((Single*)(((SByte*)self)+628))) = -9.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    // Flipper 7 reads slot 80, whose coordinates were copied without negation, uses the side-0
    // templates, and shares zone byte 1443 with flipper 3.
    CheckSideFlipperCollision(self, (Vector4f *)(((SByte*)self)+80), (Vector4f *)(((SByte*)self)+1264), (Vector4f *)(((SByte*)self)+1280), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1443), flipper7, puck, 8);
    // The pass ends on a reset and does not reset before its first check, so it relies on the
    // previous pass having left the templates in their untransformed state.
    DetectCollisionsResetVertices(self);
  }
  /// <summary>
  /// Same sequence as the eight-flipper pass, limited to the first four flippers and their four
  /// zone bytes.
  /// </summary>
  public static unsafe void DetectCollisionsFourFlippers(DetectCollisions * self, Flipper * flipper0, Flipper * flipper1, Flipper * flipper2, Flipper * flipper3, Puck * puck)
  {
    *(((Single*)self)) = ((Single)((*((Double*)flipper0))));
    *(((Single*)(((SByte*)self)+4))) = ((Single)(*((Double*)((((SByte*)flipper0)+8)))));
    *(((Single*)(((SByte*)self)+8))) = ((Single)(*((Double*)((((SByte*)flipper0)+16)))));
    *(((Single*)(((SByte*)self)+16))) = ((Single)((*((Double*)flipper1))) * -1.0f);
    *(((Single*)(((SByte*)self)+20))) = ((Single)(*((Double*)((((SByte*)flipper1)+8)))));
    *(((Single*)(((SByte*)self)+24))) = ((Single)(*((Double*)((((SByte*)flipper1)+16)))));
    // These four checks use the same calls, in the same order and with the same offsets, as the
    // first half of DetectCollisionsEightFlippers, so the two passes match only when they are
    // edited together.
    DetectCollisionsSetRotation(self, 0, flipper0);
    *(((Single*)(((SByte*)self)+596))) = 9.5f;
    *(((Single*)(((SByte*)self)+628))) = 4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    DetectCollisionsCheckFlipper(self, (Vector4f *)self, (Vector4f *)(((SByte*)self)+1264), (Vector4f *)(((SByte*)self)+1280), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1440), flipper0, puck, false);
    DetectCollisionsResetVertices(self);
    // As in the eight-flipper pass, side 1 is used for flipper 1 with the translation (−9.5, 4.5).
    DetectCollisionsSetRotation(self, 1, flipper1);
    *(((Single*)(((SByte*)self)+596))) = -9.5f;
    *(((Single*)(((SByte*)self)+628))) = 4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    DetectCollisionsCheckFlipper(self, ((Vector4f *)(((SByte*)self)+16)), (Vector4f *)(((SByte*)self)+1328), (Vector4f *)(((SByte*)self)+1344), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1441), flipper1, puck, false);
    DetectCollisionsResetVertices(self);
    DetectCollisionsSetRotation(self, 0, flipper2);
    *(((Single*)(((SByte*)self)+596))) = -9.5f;
    *(((Single*)(((SByte*)self)+628))) = -4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    DetectCollisionsCheckFlipper(self, (Vector4f *)self, (Vector4f *)(((SByte*)self)+1264), (Vector4f *)(((SByte*)self)+1280), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1442), flipper2, puck, true);
    DetectCollisionsResetVertices(self);
    DetectCollisionsSetRotation(self, 1, flipper3);
    *(((Single*)(((SByte*)self)+596))) = 9.5f;
    *(((Single*)(((SByte*)self)+628))) = -4.5f;
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
    DetectCollisionsCheckFlipper(self, (Vector4f *)self, (Vector4f *)(((SByte*)self)+1328), (Vector4f *)(((SByte*)self)+1344), (Vector4f *)(((SByte*)self)+96), (Vector4f *)(((SByte*)self)+1392), (Vector4f *)(((SByte*)self)+1408), (Boolean *)(((SByte*)self)+1443), flipper3, puck, true);
    // Ends on a reset, leaving the templates ready for whichever pass runs next.
    DetectCollisionsResetVertices(self);
  }
  /// <summary>
  /// Clears the hit flag on the given flipper only when left1 is set and all three other flags are
  /// clear. Any other combination leaves the flag as it is.
  /// </summary>
  public static unsafe void DetectCollisionsClearHit(DetectCollisions * self, Flipper * left, [MarshalAs(UnmanagedType.U1)] Boolean left1, [MarshalAs(UnmanagedType.U1)] Boolean left1b, [MarshalAs(UnmanagedType.U1)] Boolean right1b, [MarshalAs(UnmanagedType.U1)] Boolean right3) {
    // self is never read; only the flipper passed as left is changed. For example, (true, false,
    // false, false) clears its hit flag, while (true, true, false, false) leaves it set.
    if ((((left1) && (!left1b))) && (!right1b) && (!right3)) {
      FlipperSetHit(left, false);
    }
  }
  /// <summary>
  /// 0.01745 converts degrees to radians. For example, 90° becomes 1.5705 rad, slightly under π/2
  /// because the factor is rounded. The four entries form a rotation about the vertical axis.
  /// Because cos(−a) = cos(a), only the two sine entries change sign between the sides.
  /// </summary>
  public static unsafe void DetectCollisionsSetRotation(DetectCollisions * self, Int32 side, Flipper * flipper) {
    // Any side other than 0 takes the else branch, so 2 or −1 behave like 1. For an angle of 90,
    // side 0 gives cos ≈ 0.0003 and sin ≈ 1.0, and side 1 gives the same cos with sin ≈ −1.0.
    if (side == 0) {
      *(((Single*)(((SByte*)self)+648))) = ((Single)(Math.Cos((System.Double)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f))));
      *(((Single*)(((SByte*)self)+656))) = ((Single)(Math.Sin((System.Double)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f))));
      *(((Single*)(((SByte*)self)+680))) = ((Single)(-Math.Sin((System.Double)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f))));
      *(((Single*)(((SByte*)self)+688))) = ((Single)(Math.Cos((System.Double)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f))));
    } else {
      *(((Single*)(((SByte*)self)+648))) = ((Single)(Math.Cos((System.Double)(((Single)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f)) * -1.0f))));
      *(((Single*)(((SByte*)self)+656))) = ((Single)(Math.Sin((System.Double)(((Single)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f)) * -1.0f))));
      *(((Single*)(((SByte*)self)+680))) = ((Single)(-Math.Sin((System.Double)(((Single)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f)) * -1.0f))));
      *(((Single*)(((SByte*)self)+688))) = ((Single)(Math.Cos((System.Double)(((Single)(((Single)(*FlipperGetAngle(flipper))) * 0.0174500011653835f)) * -1.0f))));
    }
  }
  /// <summary>
  /// Moves all six points into place for one flipper, measures the puck's distance to the edge from
  /// edgeStart to edgeEnd and to the segment between tipEnd and tipStart, then hands both distances
  /// to DetectCollisionsHandleHits. Every point is transformed in place inside the DetectCollisions
  /// scratch area, so the caller has to restore the templates afterwards.
  /// </summary>
  public static unsafe void DetectCollisionsCheckFlipper(DetectCollisions * self, Vector4f * position, Vector4f * edgeStart, Vector4f * edgeEnd, Vector4f * pivot, Vector4f * tipStart, Vector4f * tipEnd, Boolean * inzone, Flipper * flipper, Puck * puck, [MarshalAs(UnmanagedType.U1)] Boolean mirrored)
  {
    // mirrored picks which transform (TransformPoint or TransformMirroredPoint) is applied to all six points before the distance
    // tests. The eight-flipper and four-flipper passes set it to true only for the flippers placed
    // on the far side of the z axis.
    if (!mirrored) {
      // Each transform writes its result back through the same pointer, so after these calls the
      // template slots hold moved coordinates until DetectCollisionsResetVertices runs.
      TransformPoint(self, position);
      TransformPoint(self, edgeStart);
      TransformPoint(self, edgeEnd);
      TransformPoint(self, pivot);
      TransformPoint(self, tipStart);
      TransformPoint(self, tipEnd);
    } else {
      TransformMirroredPoint(self, position);
      TransformMirroredPoint(self, edgeStart);
      TransformMirroredPoint(self, edgeEnd);
      TransformMirroredPoint(self, pivot);
      TransformMirroredPoint(self, tipStart);
      TransformMirroredPoint(self, tipEnd);
    }
    // The distance results are also written into fixed slots at 776 and 780, so the most recently
    // checked flipper's values remain readable after the pass.
    Single edgeDistance = ((Single)(DistanceToSegment(self, puck, edgeStart, edgeEnd)));
    *(((Single*)(((SByte*)self)+776))) = edgeDistance;
    // tipEnd is passed first and tipStart second, the reverse of the start-then-end order used for
    // the edge call above.
    Single tipDistance = ((Single)(DistanceToSegment(self, puck, tipEnd, tipStart)));
    *(((Single*)(((SByte*)self)+780))) = tipDistance;
    // position and pivot are passed on as the two vectors BouncePuck receives, the first for the
    // edge response and the second for the tip response.
    DetectCollisionsHandleHits(self, edgeDistance, inzone, flipper, puck, position, tipDistance, pivot);
  }
  /// <summary>
  /// Worked example with radius 1: edgeDistance 0.8 and tipDistance 1.2 lead to one
  /// DetectCollisionsHitPuck and one BouncePuck with edgeNormal. Distances of 0.8 and 0.9 lead to
  /// two of each, with the second bounce using tipNormal.
  /// </summary>
  public static unsafe void DetectCollisionsHandleHits(DetectCollisions * self, Single edgeDistance, Boolean * inzone, Flipper * flipper, Puck * puck, Vector4f * edgeNormal, Single tipDistance, Vector4f * tipNormal)
  {
    // A hit means the measured distance is at most the puck radius, and a distance exactly equal
    // to the radius counts. The flipper's forward swing stops, it is marked as returning and hit,
    // and the impulse is applied before the response for the zone.
    if (edgeDistance <= PuckGetRadius(puck)) {
      *((SByte*)inzone) = 1;
      // The flags are set before DetectCollisionsHitPuck runs. That method reads the flipper's
      // velocity, which depends only on speed and mass and not on these flags, so this order does
      // not change the impulse.
      FlipperSetFlipping(flipper, false);
      FlipperSetReturning(flipper, true);
      FlipperSetHit(flipper, true);
      DetectCollisionsHitPuck(self, flipper, puck);
    }
    // The zone flag lasts only for this step: it is set above and cleared here before BouncePuck runs. A
    // flag left set from an earlier call also triggers BouncePuck here once, even when this call finds no
    // hit.
    if (*((SByte*)inzone) != 0) {
      *((SByte*)inzone) = 0;
      // BouncePuck runs after DetectCollisionsHitPuck has already replaced the puck's momentum and
      // angular momentum, so it sees the updated values.
      BouncePuck(self, puck, edgeNormal);
    }
    // The second edge is tested after the first one's response has run, so one call can apply two
    // impulses to the same puck.
    if (tipDistance <= PuckGetRadius(puck)) {
      *((SByte*)inzone) = 1;
      // These are the same four steps as for the edge hit. A flipper already marked by the first
      // test is simply marked again.
      FlipperSetFlipping(flipper, false);
      FlipperSetReturning(flipper, true);
      FlipperSetHit(flipper, true);
      DetectCollisionsHitPuck(self, flipper, puck);
    }
    if (*((SByte*)inzone) != 0) {
      *((SByte*)inzone) = 0;
      BouncePuck(self, puck, tipNormal);
    }
  }
  /// <summary>
  /// Copies the scratch arrays at 648 and 584 into the two 16-float matrices. The rotation and
  /// translation slots must be written first, or the matrices keep the previous flipper's values.
  /// </summary>
  public static unsafe void DetectCollisionsUpdateMatrix(DetectCollisions * self) {
    // Performs the same two copies that each step of both collision passes writes out inline after
    // setting the translation slots.
    MatrixSet((Matrix *)(((SByte*)self)+264), (Single*)(((SByte*)self)+648));
    MatrixSet((Matrix *)(((SByte*)self)+136), (Single*)(((SByte*)self)+584));
  }
  public static unsafe void DetectCollisionsHitPuck(DetectCollisions * self, Flipper * flipper, Puck * puck)
  {
    // The stored momentum mixes the puck's own motion with the flipper's: elasticity times puck
    // velocity, plus flipper velocity times flipperImpulse, minus that same product divided by elasticity.
    // With the defaults (elasticity 2, puck velocity 0.01 / 0.1 = 0.1, flipper velocity 0.01 / 0.1
    // = 0.1) this is 0.2 + 0.1·flipperImpulse − 0.05·flipperImpulse = 0.2 + 0.05·flipperImpulse. PuckSetMomentum then multiplies it by
    // the puck mass, so the stored value is 0.1 times this.
    Single momentum = PuckGetElasticity(puck) * PuckComputeVelocity(puck) + FlipperGetVelocity(flipper) * flipperImpulse - FlipperGetVelocity(flipper) * flipperImpulse / PuckGetElasticity(puck);
    // These bare getter calls discard their results. PuckComputeVelocity still rewrites the puck's
    // cached velocity from the stored momentum, which has not changed yet, so this line recomputes
    // the same value. The momentum update only reaches the cache on a later ComputeVelocity call.
    FlipperGetVelocity(flipper);
    PuckComputeVelocity(puck);
    FlipperGetVelocity(flipper);
    PuckSetMomentum(puck, momentum);
    PuckGetAngularVelocity(puck);
    FlipperGetVelocity(flipper);
    PuckGetElasticity(puck);
    // Both are pointers into the puck, not copies, so anything that writes to the puck between
    // here and the dot product changes the result.
    Vector3d* direction = PuckGetDirection(puck);
    // Per PuckSetDirection, setting the direction also copies it into the impact vector, so right
    // after such a call the dot product below equals the squared length of the direction.
    Vector3d* impact = PuckGetImpact(puck);
    // Example: an impact of (−0.1, 0, 0) with a direction of (−0.1, 0, 0.1) gives 0.01 + 0 + 0 =
    // 0.01.
    Double dot = Vector3dDot(impact, direction);
    // Angular momentum is the impact·direction dot product, scaled by 1 / (elasticity × cached
    // velocity), plus the current angular velocity. A zero cached velocity or zero elasticity
    // gives an infinite or NaN result, and the puck stores it unchanged.
    Single angular = (Single)(dot / (PuckGetElasticity(puck) * PuckGetVelocity(puck)) + PuckGetAngularVelocity(puck));
    // With elasticity 2, a cached velocity of 0.1, a dot product of 0.01 and an angular velocity
    // of 1.0, this is 0.01 / 0.2 + 1.0 = 1.05. PuckSetAngularMomentum then stores 0.105 after
    // multiplying by the mass of 0.1.
    PuckSetAngularMomentum(puck, angular);
  }
  /// <summary>
  /// Standard right-handed cross product, L × R. For example, (1,0,0) × (0,1,0) = (0,0,1). It
  /// writes ret one component at a time while still reading L and R, so ret must not be either
  /// input.
  /// </summary>
  public static unsafe Vector3d* Vector3dCross(Vector3d* ret, Vector3d* L, Vector3d* R)
  {
    *((Double*)ret) = ((Double)(((Double)((*((Double*)((((SByte*)R)+16))))) * (*((Double*)((((SByte*)L)+8)))))) - ((Double)(((Double)((*((Double*)((((SByte*)L)+16))))) * (*((Double*)((((SByte*)R)+8))))))));
    *((Double*)((((SByte*)ret)+8))) = ((Double)(((Double)((*((Double*)((((SByte*)L)+16))))) * (*((Double*)R)))) - ((Double)(((Double)((*((Double*)L)) * (*((Double*)((((SByte*)R)+16)))))))));
    *((Double*)((((SByte*)ret)+16))) = ((Double)(((Double)((*((Double*)L)) * (*((Double*)((((SByte*)R)+8))))))) - ((Double)(((Double)((*((Double*)R)) * (*((Double*)((((SByte*)L)+8)))))))));
    // Swapping the operands flips the sign: (0,1,0) × (1,0,0) = (0,0,−1).
    return ret;
  }
  /// <summary>
  /// The loop zeroes eight normals of three doubles each, starting at offset 0 (the pointer starts
  /// two doubles in). That covers bytes 0 to 191, just below the quadric pointers at 192.
  /// </summary>
  [SpecialName]
  public static unsafe Flipper* FlipperCreate(Flipper * ret) {
    Double* normal = (Double*)(((SByte*)ret)+16);
    UInt32 count = 8;
    do {
      *(normal - 2) = 0.0;
      *(normal - 1) = 0.0;
      *normal = 0.0;
      normal = normal + 3;
      count = count - 1;
    } while (count > 0);
    *((Double*)(((SByte*)ret)+504)) = 0.0;
    *((Double*)((((SByte*)ret)+504)+8)) = 0.0;
    *((Double*)((((SByte*)ret)+504)+16)) = 0.0;
    *((GLUquadric**)(((SByte*)ret)+192)) = gluNewQuadric();
    *((GLUquadric**)(((SByte*)ret)+196)) = gluNewQuadric();
    *((GLUquadric**)(((SByte*)ret)+200)) = gluNewQuadric();
    *((GLUquadric**)(((SByte*)ret)+204)) = gluNewQuadric();
    *(((Double*)(((SByte*)ret)+208))) = -0.5;
    *(((Double*)(((SByte*)ret)+216))) = 0.0;
    *(((Double*)(((SByte*)ret)+224))) = 0.0;
    *(((Double*)(((SByte*)ret)+232))) = -0.25;
    *(((Double*)(((SByte*)ret)+240))) = 0.0;
    *(((Double*)(((SByte*)ret)+248))) = -2.75;
    *(((Double*)(((SByte*)ret)+256))) = -0.25;
    *(((Double*)(((SByte*)ret)+264))) = -1.0;
    *(((Double*)(((SByte*)ret)+272))) = -2.75;
    *(((Double*)(((SByte*)ret)+280))) = -0.5;
    *(((Double*)(((SByte*)ret)+288))) = -1.0;
    *(((Double*)(((SByte*)ret)+296))) = 0.0;
    *(((Double*)(((SByte*)ret)+304))) = 0.5;
    *(((Double*)(((SByte*)ret)+312))) = 0.0;
    *(((Double*)(((SByte*)ret)+320))) = 0.0;
    *(((Double*)(((SByte*)ret)+328))) = 0.5;
    *(((Double*)(((SByte*)ret)+336))) = -1.0;
    *(((Double*)(((SByte*)ret)+344))) = 0.0;
    *(((Double*)(((SByte*)ret)+352))) = 0.25;
    *(((Double*)(((SByte*)ret)+360))) = -1.0;
    *(((Double*)(((SByte*)ret)+368))) = -2.75;
    *(((Double*)(((SByte*)ret)+376))) = 0.25;
    *(((Double*)(((SByte*)ret)+384))) = 0.0;
    *(((Double*)(((SByte*)ret)+392))) = -2.75;
    // This runs after the vertices are in place, since ComputeFlipperNormals is handed the whole object.
    ComputeFlipperNormals((Flipper *)(((SByte*)ret)+0));
    *(((Single*)(((SByte*)ret)+496))) = 0.100000001490116f;
    *(((Single*)(((SByte*)ret)+500))) = 0.00999999977648258f;
    *((SByte*)(((SByte*)ret)+528)) = 0;
    *((SByte*)(((SByte*)ret)+529)) = 0;
    *(((Single*)(((SByte*)ret)+532))) = 0.0f;
    *(((Single*)(((SByte*)ret)+536))) = 0.0f;
    *(((Single*)(((SByte*)ret)+540))) = 0.0f;
    *(((Single*)(((SByte*)ret)+544))) = -1.5f;
    *(((Single*)(((SByte*)ret)+548))) = 0.0f;
    *((SByte*)(((SByte*)ret)+530)) = 0;
    // At this point the flipper holds 0.1 at 496 and 0.01 at 500, so FlipperGetVelocity starts at
    // 0.1. The flipping (528), returning (529) and hit (530) bytes are cleared, the angle and
    // rotation are 0, and the position is (0, −1.5, 0). The eight vertices lie 24 bytes apart from
    // 208 to 376: four at x = −0.5 or −0.25 and four mirrored at +0.5 or +0.25, each at y = 0 or
    // −1.
    return ret;
  }
  public static unsafe void FlipperDestroy(Flipper * self) {
  }
  /// <summary>
  /// The flipper is translated to its position first and then turned by both the angle (532) and
  /// the rotation (536) about the vertical axis, so the two add up. Each cap and cylinder pushes
  /// and pops its own matrix so that later parts do not inherit its tilt.
  /// </summary>
  public static unsafe void FlipperDraw(Flipper * self) {
    // Everything drawn below is nested inside this push, so the flipper's translation and turns
    // never leak into the caller's modelview matrix.
    glPushMatrix();
    glTranslatef(*(((Single*)(((SByte*)self)+540))), *(((Single*)(((SByte*)self)+544))), *(((Single*)(((SByte*)self)+548))));
    glRotatef(*(((Single*)(((SByte*)self)+532))), 0.0f, 1.0f, 0.0f);
    glRotatef(*(((Single*)(((SByte*)self)+536))), 0.0f, 1.0f, 0.0f);
    glPushMatrix();
    // gluCylinder extends along +z. The 90° turn about x points it down −y, so the hub cylinder
    // runs from y = 0 to y = −1, matching the heights of the outline vertices.
    glRotatef(90.0f, 1.0f, 0.0f, 0.0f);
    // Radius 0.5 matches the hub vertices at x = ±0.5, so the curved side meets the flat outline.
    gluCylinder(*((GLUquadric**)(((SByte*)self)+192)), 0.5, 0.5, 1.0, 20, 20);
    glPopMatrix();
    glPushMatrix();
    // Moves to the tip at z = −2.75 before making the same downward turn, so this cylinder of
    // radius 0.25 lines up with the ±0.25 tip vertices.
    glTranslatef(0.0f, 0.0f, -2.75f);
    glRotatef(90.0f, 1.0f, 0.0f, 0.0f);
    gluCylinder(*((GLUquadric**)(((SByte*)self)+196)), 0.25, 0.25, 1.0, 20, 20);
    glPopMatrix();
    glPushMatrix();
    // The −90° turn maps the disk's +z axis to +y and its −y axis to +z, so this half disk lies
    // flat at y = 0 and covers the side beyond the hub, away from the tip.
    glRotatef(-90.0f, 1.0f, 0.0f, 0.0f);
    gluPartialDisk(*((GLUquadric**)(((SByte*)self)+200)), 0.0, 0.5, 20, 20, 90.0, 180.0);
    glPopMatrix();
    glPushMatrix();
    // The +90° turn maps the disk's −y axis to −z, so the tip's half disk covers the side that
    // points away from the hub.
    glTranslatef(0.0f, 0.0f, -2.75f);
    glRotatef(90.0f, 1.0f, 0.0f, 0.0f);
    gluPartialDisk(*((GLUquadric**)(((SByte*)self)+204)), 0.0, 0.25, 20, 20, 90.0, 180.0);
    glPopMatrix();
    // The outline is drawn as quads, four vertices each, so the twelve vertices make three faces.
    // Each vertex goes out with the normal set just before it. The bottom vertices reuse the top
    // normals with their signs flipped.
    glBegin(((UInt32)(7)));
    // Normal 0 (offsets 0 to 16) goes with the vertex at 208, normal 1 with 232, normal 2 with 256
    // and normal 3 with 280. The first quad therefore takes the first four normals in order.
    glNormal3f(((Single)((*((Double*)(((Flipper *)(self))))))), ((Single)((*((Double*)(((SByte*)self)+8))))), ((Single)((*((Double*)(((SByte*)self)+16))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+208))))), ((Single)((*((Double*)(((SByte*)self)+216))))), ((Single)((*((Double*)(((SByte*)self)+224))))));
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+24))))), ((Single)((*((Double*)(((SByte*)self)+32))))), ((Single)((*((Double*)(((SByte*)self)+40))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+232))))), ((Single)((*((Double*)(((SByte*)self)+240))))), ((Single)((*((Double*)(((SByte*)self)+248))))));
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+48))))), ((Single)((*((Double*)(((SByte*)self)+56))))), ((Single)((*((Double*)(((SByte*)self)+64))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+256))))), ((Single)((*((Double*)(((SByte*)self)+264))))), ((Single)((*((Double*)(((SByte*)self)+272))))));
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+72))))), ((Single)((*((Double*)(((SByte*)self)+80))))), ((Single)((*((Double*)(((SByte*)self)+88))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+280))))), ((Single)((*((Double*)(((SByte*)self)+288))))), ((Single)((*((Double*)(((SByte*)self)+296))))));
    // The second quad reuses normals 0, 3, 2 and 1, negated, paired with the vertices at 304, 328,
    // 352 and 376, which mirror the first side.
    glNormal3f(((Single)(((Single)((*((Double*)(((Flipper *)(self)))))) * -1.0f))), ((Single)(((Single)((*((Double*)(((SByte*)self)+8))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+16))))) * -1.0f)));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+304))))), ((Single)((*((Double*)(((SByte*)self)+312))))), ((Single)((*((Double*)(((SByte*)self)+320))))));
    glNormal3f(((Single)(((Single)((*((Double*)(((SByte*)self)+72))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+80))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+88))))) * -1.0f)));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+328))))), ((Single)((*((Double*)(((SByte*)self)+336))))), ((Single)((*((Double*)(((SByte*)self)+344))))));
    glNormal3f(((Single)(((Single)((*((Double*)(((SByte*)self)+48))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+56))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+64))))) * -1.0f)));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+352))))), ((Single)((*((Double*)(((SByte*)self)+360))))), ((Single)((*((Double*)(((SByte*)self)+368))))));
    glNormal3f(((Single)(((Single)((*((Double*)(((SByte*)self)+24))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+32))))) * -1.0f)), ((Single)(((Single)((*((Double*)(((SByte*)self)+40))))) * -1.0f)));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+376))))), ((Single)((*((Double*)(((SByte*)self)+384))))), ((Single)((*((Double*)(((SByte*)self)+392))))));
    // The third quad takes normals 4 to 7 (offsets 96 to 168) without negation and joins the
    // vertices at 208, 304, 376 and 232, which all lie at y = 0, forming the top face.
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+96))))), ((Single)((*((Double*)(((SByte*)self)+104))))), ((Single)((*((Double*)(((SByte*)self)+112))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+208))))), ((Single)((*((Double*)(((SByte*)self)+216))))), ((Single)((*((Double*)(((SByte*)self)+224))))));
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+120))))), ((Single)((*((Double*)(((SByte*)self)+128))))), ((Single)((*((Double*)(((SByte*)self)+136))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+304))))), ((Single)((*((Double*)(((SByte*)self)+312))))), ((Single)((*((Double*)(((SByte*)self)+320))))));
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+144))))), ((Single)((*((Double*)(((SByte*)self)+152))))), ((Single)((*((Double*)(((SByte*)self)+160))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+376))))), ((Single)((*((Double*)(((SByte*)self)+384))))), ((Single)((*((Double*)(((SByte*)self)+392))))));
    glNormal3f(((Single)((*((Double*)(((SByte*)self)+168))))), ((Single)((*((Double*)(((SByte*)self)+176))))), ((Single)((*((Double*)(((SByte*)self)+184))))));
    glVertex3f(((Single)((*((Double*)(((SByte*)self)+232))))), ((Single)((*((Double*)(((SByte*)self)+240))))), ((Single)((*((Double*)(((SByte*)self)+248))))));
    glEnd();
    // Pops the matrix pushed at the start, undoing the translation and both turns about y.
    glPopMatrix();
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean FlipperGetHit(Flipper * self) {
    return *(((SByte*)self)+530) != 0;
  }
  public static unsafe void FlipperSetHit(Flipper * self, [MarshalAs(UnmanagedType.U1)] Boolean value) {
    *(((bool*)(((SByte*)self)+530))) = value;
  }
  /// <summary>
  /// Returns a pointer into the flipper rather than a copy, so writes through it change the flipper
  /// directly.
  /// </summary>
  public static unsafe Vector3d* FlipperGetDirection(Flipper * self) {
    return (Vector3d*)(((SByte*)self)+504);
  }
  /// <summary>
  /// Copies one component at a time, so passing the pointer returned by FlipperGetDirection for
  /// this same flipper is harmless.
  /// </summary>
  public static unsafe void FlipperSetDirection(Flipper * self, Vector3d* value) {
    *(((Double*)(((SByte*)self)+504))) = *((Double*)value);
    *(((Double*)(((SByte*)self)+504+8))) = *((Double*)(((SByte*)value)+8));
    *(((Double*)(((SByte*)self)+504+16))) = *((Double*)(((SByte*)value)+16));
  }
  /// <summary>
  /// The step is 0.001 and the cap is 0.1, but the check runs before adding. A value just under 0.1
  /// can rise to about 0.1009 on one call and is clamped to exactly 0.1 only on the next.
  /// </summary>
  public static unsafe void FlipperIncreaseSpeed(Flipper * self) {
    // Starting from the default of 0.01, about 90 calls bring the value to the cap.
    if (*(((Single*)(((SByte*)self)+500))) >= 0.1f) {
      *(((Single*)(((SByte*)self)+500))) = 0.1f;
    } else {
      *(((Single*)(((SByte*)self)+500))) = ((Single)((*(((Single*)(((SByte*)self)+500)))) + 0.00100000004749745f));
    }
  }
  /// <summary>
  /// The floor is 0.01 with the same check-before-subtract order, so the value can drop to about
  /// 0.0091 for one call before it is held at 0.01.
  /// </summary>
  public static unsafe void FlipperDecreaseSpeed(Flipper * self) {
    // Starting from the cap of 0.1, about 90 calls bring the value back to the floor.
    if (*(((Single*)(((SByte*)self)+500))) <= 0.00999999977648258f) {
      *(((Single*)(((SByte*)self)+500))) = 0.00999999977648258f;
    } else {
      *(((Single*)(((SByte*)self)+500))) = ((Single)((*(((Single*)(((SByte*)self)+500)))) - 0.00100000004749745f));
    }
  }
  /// <summary>
  /// Returns speed / mass². With the defaults, 0.01 / (0.1 × 0.1) = 1.0. The mass at 496 must not
  /// be zero, or the result is infinite.
  /// </summary>
  public static unsafe Single FlipperGetAcceleration(Flipper * self) {
    // inverseMass is computed once and applied twice. For example, mass 0.2 and speed 0.05 give
    // 0.05 × 5 × 5 = 1.25.
    Single inverseMass = ((Single)(1.0f / *(((Single*)(((SByte*)self)+496)))));
    return (Single)(((Single)((*(((Single*)(((SByte*)self)+500)))) * inverseMass)) * inverseMass);
  }
  /// <summary>
  /// This is the same formula as the acceleration, so both getters always return equal values.
  /// </summary>
  public static unsafe Single FlipperGetForce(Flipper * self) {
    Single inverseMass = ((Single)(1.0f / *(((Single*)(((SByte*)self)+496)))));
    return (Single)(((Single)((*(((Single*)(((SByte*)self)+500)))) * inverseMass)) * inverseMass);
  }
  /// <summary>
  /// Speed divided by mass. The defaults give 0.01 / 0.1 = 0.1, and the maximum speed gives 1.0.
  /// </summary>
  public static unsafe Single FlipperGetVelocity(Flipper * self) {
    // This divides only once, so mass 0.2 and speed 0.05 give 0.25, where FlipperGetAcceleration
    // would give 1.25.
    return (Single)((*(((Single*)(((SByte*)self)+500)))) / *(((Single*)(((SByte*)self)+496))));
  }
  /// <summary>
  /// Reads one float through value and does not keep the pointer.
  /// </summary>
  public static unsafe void FlipperSetAngle(Flipper * self, Single* value) {
    *(((Single*)(((SByte*)self)+532))) = ((Single)(*((Single*)value)));
  }
  /// <summary>
  /// Returns a pointer, which DetectCollisionsSetRotation dereferences each time it needs the
  /// angle.
  /// </summary>
  public static unsafe Single* FlipperGetAngle(Flipper * self) {
    return (Single*)(((SByte*)self)+532);
  }
  /// <summary>
  /// Writes a C# bool into the byte at 528. FlipperIsFlipping treats any nonzero byte as true.
  /// </summary>
  public static unsafe void FlipperSetFlipping(Flipper * self, [MarshalAs(UnmanagedType.U1)] Boolean value) {
    *(((bool*)(((SByte*)self)+528))) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean FlipperIsFlipping(Flipper * self) {
    return *(((SByte*)self)+528) != 0;
  }
  public static unsafe void FlipperSetReturning(Flipper * self, [MarshalAs(UnmanagedType.U1)] Boolean value) {
    *(((bool*)(((SByte*)self)+529))) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean FlipperIsReturning(Flipper * self) {
    return *(((SByte*)self)+529) != 0;
  }
  /// <summary>
  /// Stores x, y and z at 540, 544 and 548, which FlipperDraw passes to glTranslatef in that order.
  /// </summary>
  public static unsafe void FlipperSetPosition(Flipper * self, Single x, Single y, Single z) {
    *(((Single*)(((SByte*)self)+540))) = ((Single)(x));
    *(((Single*)(((SByte*)self)+544))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+548))) = ((Single)(z));
  }
  public static unsafe Single* FlipperGetX(Flipper * self) {
    return (Single*)(((SByte*)self)+540);
  }
  public static unsafe Single* FlipperGetY(Flipper * self) {
    return (Single*)(((SByte*)self)+544);
  }
  public static unsafe Single* FlipperGetZ(Flipper * self) {
    return (Single*)(((SByte*)self)+548);
  }
  /// <summary>
  /// The rotation at 536 is applied in FlipperDraw after the angle at 532, both about y.
  /// DetectCollisionsSetRotation reads only the angle, so a rotation set here turns the drawn
  /// flipper without moving its collision outline.
  /// </summary>
  public static unsafe void FlipperSetRotation(Flipper * self, Single value) {
    *(((Single*)(((SByte*)self)+536))) = ((Single)(value));
  }
  public static unsafe Single* FlipperGetRotation(Flipper * self) {
    return (Single*)(((SByte*)self)+536);
  }
  /// <summary>
  /// The wall vertex count is the Int32 at offset 0, shared by the wall load and draw loops.
  /// </summary>
  public static unsafe UInt32 HockeyRoomGetWallVertexCount(HockeyRoom * self) {
    return ((UInt32)(*(((Int32*)self))));
  }
  /// <summary>
  /// Each floor vertex is four floats (16 bytes), read as x, y, z, w, and the count comes from 616.
  /// The stream is closed whether or not anything was read. The target array must already hold
  /// count × 16 bytes.
  /// </summary>
  public static unsafe void HockeyRoomLoadFloorVertices(HockeyRoom * self) {
    UInt32 index = 0;
    // The count is cast to UInt32 before the comparison. A count of 0 skips the loop entirely,
    // while −1 would compare as 4294967295.
    if (index < ((UInt32)(*(((Int32*)(((SByte*)self)+616)))))) {
      // The floor vertex array is reached through a pointer stored at 620, not held inline in the
      // object. The offset advances 16 bytes for each vertex.
      SByte** vertices = (SByte**)(((SByte*)self)+620);
      // The stream at offset 8 must already be open, because this method only reads from it and
      // closes it.
      std.InputStream* stream = (std.InputStream *)(((SByte*)self)+8);
      Int32 offset = 0;
      do {
        Single* vertex = (Single*)(*vertices + offset);
        // The stream returned by each read is not checked, so the loop always runs count times,
        // whatever the file holds.
        InputRead(stream, vertex);
        InputRead(stream, vertex + 1);
        InputRead(stream, vertex + 2);
        InputRead(stream, vertex + 3);
        index = index + 1;
        offset = offset + 16;
      } while (index < ((UInt32)(*(((Int32*)(((SByte*)self)+616))))));
    }
    FileStreamClose((std.FileStream *)(((SByte*)self)+8));
  }
  /// <summary>
  /// Floor normals are three floats (12 bytes) each and use the same count as the vertices, so the
  /// two files must list the same number of entries. The four texture-coordinate pairs written
  /// after loading are (0,0), (1,0), (1,1) and (0,1), and the floor drawing cycles through them.
  /// </summary>
  public static unsafe void HockeyRoomLoadFloorNormals(HockeyRoom * self) {
    UInt32 index = 0;
    if (index < ((UInt32)(*(((Int32*)(((SByte*)self)+616)))))) {
      // Normals use their own array pointer at 624 and their own stream at 160, separate from the
      // vertices.
      SByte** normals = (SByte**)(((SByte*)self)+624);
      std.InputStream* stream = (std.InputStream *)(((SByte*)self)+160);
      Int32 offset = 0;
      do {
        Single* normal = (Single*)(*normals + offset);
        InputRead(stream, normal);
        InputRead(stream, normal + 1);
        InputRead(stream, normal + 2);
        index = index + 1;
        // The 12-byte stride stores three floats per normal with no padding, unlike the 16-byte
        // stride of the vertices.
        offset = offset + 12;
      } while (index < ((UInt32)(*(((Int32*)(((SByte*)self)+616))))));
    }
    FileStreamClose((std.FileStream *)(((SByte*)self)+160));
    *(((Single*)(((SByte*)self)+632))) = 0.0f;
    *(((Single*)(((SByte*)self)+636))) = 0.0f;
    *(((Single*)(((SByte*)self)+640))) = 0.0f;
    *(((Single*)(((SByte*)self)+644))) = 1.0f;
    *(((Single*)(((SByte*)self)+648))) = 1.0f;
    *(((Single*)(((SByte*)self)+652))) = 1.0f;
    *(((Single*)(((SByte*)self)+656))) = 1.0f;
    *(((Single*)(((SByte*)self)+660))) = 0.0f;
  }
  /// <summary>
  /// Wall normals use the wall count stored at offset 0. The 16 texture-coordinate pairs written
  /// afterwards have v running through 0, 0.08, 0.16, 0.24, 0.72, 0.8, 0.88 and 1, each with u = 0
  /// and then u = 1. Drawing consumes them one per wall vertex, in order.
  /// </summary>
  public static unsafe void HockeyRoomLoadWallNormals(HockeyRoom * self) {
    // Uses the wall count at offset 0, the stream at 464, and the normal array pointer at 628.
    UInt32 index = 0;
    if (index < ((UInt32)(*(((Int32*)self))))) {
      SByte** normals = (SByte**)(((SByte*)self)+628);
      std.InputStream* stream = (std.InputStream *)(((SByte*)self)+464);
      Int32 offset = 0;
      do {
        Single* normal = (Single*)(offset + *normals);
        InputRead(stream, normal);
        InputRead(stream, normal + 1);
        InputRead(stream, normal + 2);
        index = index + 1;
        offset = offset + 12;
      } while (index < ((UInt32)(*(((Int32*)self)))));
    }
    // The 16 coordinate pairs written below fill 664 to 791, directly before the goal quadric
    // pointers at 792 and 796.
    FileStreamClose((std.FileStream *)(((SByte*)self)+464));
    *(((Single*)(((SByte*)self)+664))) = 0.0f;
    *(((Single*)(((SByte*)self)+668))) = 0.0f;
    *(((Single*)(((SByte*)self)+672))) = 1.0f;
    *(((Single*)(((SByte*)self)+676))) = 0.0f;
    *(((Single*)(((SByte*)self)+680))) = 0.0f;
    *(((Single*)(((SByte*)self)+684))) = 0.0799999982118607f;
    *(((Single*)(((SByte*)self)+688))) = 1.0f;
    *(((Single*)(((SByte*)self)+692))) = 0.0799999982118607f;
    *(((Single*)(((SByte*)self)+696))) = 0.0f;
    *(((Single*)(((SByte*)self)+700))) = 0.159999996423721f;
    *(((Single*)(((SByte*)self)+704))) = 1.0f;
    *(((Single*)(((SByte*)self)+708))) = 0.159999996423721f;
    *(((Single*)(((SByte*)self)+712))) = 0.0f;
    *(((Single*)(((SByte*)self)+716))) = 0.239999994635582f;
    *(((Single*)(((SByte*)self)+720))) = 1.0f;
    *(((Single*)(((SByte*)self)+724))) = 0.239999994635582f;
    *(((Single*)(((SByte*)self)+728))) = 0.0f;
    *(((Single*)(((SByte*)self)+732))) = 0.719999986886978f;
    *(((Single*)(((SByte*)self)+736))) = 1.0f;
    *(((Single*)(((SByte*)self)+740))) = 0.719999986886978f;
    *(((Single*)(((SByte*)self)+744))) = 0.0f;
    *(((Single*)(((SByte*)self)+748))) = 0.800000011920929f;
    *(((Single*)(((SByte*)self)+752))) = 1.0f;
    *(((Single*)(((SByte*)self)+756))) = 0.800000011920929f;
    *(((Single*)(((SByte*)self)+760))) = 0.0f;
    *(((Single*)(((SByte*)self)+764))) = 0.879999995231628f;
    *(((Single*)(((SByte*)self)+768))) = 1.0f;
    *(((Single*)(((SByte*)self)+772))) = 0.879999995231628f;
    *(((Single*)(((SByte*)self)+776))) = 0.0f;
    *(((Single*)(((SByte*)self)+780))) = 1.0f;
    *(((Single*)(((SByte*)self)+784))) = 1.0f;
    *(((Single*)(((SByte*)self)+788))) = 1.0f;
  }
  /// <summary>
  /// Same format as the floor vertices, four floats each, counted by the int at offset 0.
  /// </summary>
  public static unsafe void HockeyRoomLoadWallVertices(HockeyRoom * self) {
    UInt32 index = 0;
    if (index < ((UInt32)(*(((Int32*)self))))) {
      // Wall vertices use the array pointer at 4 and the stream at 312. The four input streams sit
      // at 8, 160, 312 and 464, each 152 bytes apart.
      SByte** vertices = (SByte**)(((SByte*)self)+4);
      std.InputStream* stream = (std.InputStream *)(((SByte*)self)+312);
      Int32 offset = 0;
      do {
        Single* vertex = (Single*)(*vertices + offset);
        InputRead(stream, vertex);
        InputRead(stream, vertex + 1);
        InputRead(stream, vertex + 2);
        InputRead(stream, vertex + 3);
        index = index + 1;
        offset = offset + 16;
      } while (index < ((UInt32)(*(((Int32*)self)))));
    }
    // Closes the wall-vertex stream even when the count was 0 and nothing was read.
    FileStreamClose((std.FileStream *)(((SByte*)self)+312));
  }
  /// <summary>
  /// The texture index wraps after 3, so every group of four vertices takes the corners (0,0),
  /// (1,0), (1,1) and (0,1). The floor vertex count should be a multiple of four, or the corners
  /// fall out of step with the quads.
  /// </summary>
  public static unsafe void HockeyRoomDrawFloor(HockeyRoom * self) {
    UInt32 texIndex = 0;
    glBegin(((UInt32)(7)));
    UInt32 index = 0;
    if (index < ((UInt32)(*(((Int32*)(((SByte*)self)+616)))))) {
      SByte** normals = (SByte**)(((SByte*)self)+624);
      SByte** vertices = (SByte**)(((SByte*)self)+620);
      Int32 vertexOffset = 0;
      Int32 normalOffset = 0;
      do {
        // The test comes before use, so the index is always between 0 and 3 when it is read.
        if (texIndex > 3) {
          texIndex = 0;
        }
        // Normal, texture coordinate and vertex are sent in that order because glVertex takes the
        // normal and texture coordinate that are current when it is called.
        glNormal3fv((Single*)(*normals + normalOffset));
        // Each pair is 8 bytes (two floats), so texIndex 0 to 3 selects the pair at 632, 640, 648
        // or 656.
        glTexCoord2fv((Single*)(((SByte*)self) + 632 + texIndex * 8));
        // glVertex4fv sends all four floats, so the w read from the file takes part in the
        // perspective divide. A w of 1 gives an ordinary point.
        glVertex4fv((Single*)(*vertices + vertexOffset));
        index = index + 1;
        normalOffset = normalOffset + 12;
        vertexOffset = vertexOffset + 16;
        texIndex = texIndex + 1;
      } while (index < ((UInt32)(*(((Int32*)(((SByte*)self)+616))))));
    }
    glEnd();
  }
  /// <summary>
  /// Both goal shapes are cones tapering from radius 0.1 to 5 and are drawn with smooth normals, at
  /// lengths 5 and 2.49. The second one is tilted the opposite way about x.
  /// </summary>
  public static unsafe void HockeyRoomDrawGoals(HockeyRoom * self) {
    // Each goal is pushed and popped on its own, so its translation and turns do not carry over to
    // the other goal or to the caller.
    glPushMatrix();
    glTranslatef(0.0f, -5.0f, 0.0f);
    glRotatef(90.0f, 1.0f, 0.0f, 0.0f);
    // In GL the last transform specified acts first on the geometry: the cylinder is turned 90°
    // about z, then 90° about x, then moved down 5 in y.
    glRotatef(90.0f, 0.0f, 0.0f, 1.0f);
    gluQuadricTexture(*((GLUquadric**)(((SByte*)self)+792)), 1);
    gluQuadricNormals(*((GLUquadric**)(((SByte*)self)+792)), 100000);
    // Base radius 0.1 at the start, top radius 5 at the far end, length 5, with 20 slices and 20
    // stacks.
    gluCylinder(*((GLUquadric**)(((SByte*)self)+792)), 0.1, 5.0, 5.0, 20, 20);
    glPopMatrix();
    glPushMatrix();
    glTranslatef(0.0f, -5.0f, 0.0f);
    // A −90° turn about x sends the cylinder's axis to +y, so from the same point at y = −5 this
    // goal extends upward to y = −2.51.
    glRotatef(-90.0f, 1.0f, 0.0f, 0.0f);
    glRotatef(90.0f, 0.0f, 0.0f, 1.0f);
    gluQuadricTexture(*((GLUquadric**)(((SByte*)self)+796)), 1);
    gluQuadricNormals(*((GLUquadric**)(((SByte*)self)+796)), 100000);
    gluCylinder(*((GLUquadric**)(((SByte*)self)+796)), 0.1, 5.0, 2.49, 20, 20);
    glPopMatrix();
  }
  /// <summary>
  /// Walls are drawn as a quad strip. The texture pointer moves forward one pair per vertex and
  /// never wraps.
  /// </summary>
  public static unsafe void HockeyRoomDrawWalls(HockeyRoom * self) {
    // In a quad strip each quad shares two vertices with the next, so n vertices make n/2 − 1
    // quads. Sixteen wall vertices give 7 quads.
    glBegin(((UInt32)(8)));
    UInt32 index = 0;
    if (index < ((UInt32)(*(((Int32*)self))))) {
      SByte** normals = (SByte**)(((SByte*)self)+628);
      SByte** vertices = (SByte**)(((SByte*)self)+4);
      Int32 vertexOffset = 0;
      Int32 normalOffset = 0;
      Single* texCoord = (Single*)(((SByte*)self)+664);
      do {
        glNormal3fv((Single*)(*normals + normalOffset));
        glTexCoord2fv(texCoord);
        glVertex4fv((Single*)(vertexOffset + *vertices));
        index = index + 1;
        texCoord = texCoord + 2;
        normalOffset = normalOffset + 12;
        vertexOffset = vertexOffset + 16;
      } while (index < ((UInt32)(*(((Int32*)self)))));
    }
    glEnd();
  }
  /// <summary>
  /// Same wall data drawn as separate quads, without texture coordinates.
  /// </summary>
  public static unsafe void HockeyRoomDrawWallQuads(HockeyRoom * self) {
    // As separate quads, the same 16 vertices give 4 faces instead of the strip's 7, so the same
    // data produces different geometry depending on which draw method is used.
    glBegin(((UInt32)(7)));
    UInt32 index = 0;
    if (index < ((UInt32)(*(((Int32*)self))))) {
      SByte** normals = (SByte**)(((SByte*)self)+628);
      SByte** vertices = (SByte**)(((SByte*)self)+4);
      Int32 vertexOffset = 0;
      Int32 normalOffset = 0;
      do {
        glNormal3fv((Single*)(*normals + normalOffset));
        glVertex4fv((Single*)(*vertices + vertexOffset));
        index = index + 1;
        normalOffset = normalOffset + 12;
        vertexOffset = vertexOffset + 16;
      } while (index < ((UInt32)(*(((Int32*)self)))));
    }
    glEnd();
  }
  public static unsafe void LightsDestroy(Lights * self) {
    // MaterialDataDestroy has an empty body, so this call leaves the MaterialData at 100 as it is.
    MaterialDataDestroy((MaterialData *)(((SByte*)self)+100));
  }
  public static unsafe void LightsDisable(Lights * self) {
    // Disables whichever light number SetPointLight or SetSpotLight last stored at 92.
    glDisable(((UInt32)(*(((Int32*)(((SByte*)self)+92))))));
  }
  /// <summary>
  /// The fourth component of the position is always 1, whatever value w has, so this light is
  /// always positional. The light's colours and attenuations are sent before the light is enabled.
  /// A small emissive sphere is then drawn at the light. Emission and shininess are reset to zero
  /// afterwards so that later geometry does not glow.
  /// </summary>
  public static unsafe void LightsSetPointLight(Lights * self, UInt32 light, Single x, Single y, Single z, Single w) {
    *(((Int32*)(((SByte*)self)+92))) = ((Int32)(light));
    Single* position = (Single*)(((SByte*)self)+48);
    *position = ((Single)(x));
    *(((Single*)(((SByte*)self)+52))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+56))) = ((Single)(z));
    *(((Single*)(((SByte*)self)+60))) = 1.0f;
    // The specular colour at 32 also serves as the emission colour of the marker sphere below, so
    // the sphere glows in the light's specular RGB.
    Single* specular = (Single*)(((SByte*)self)+32);
    // The first call uses the light argument directly. The rest read the same number back from 92,
    // which was just written, so every call targets the same light.
    glLightfv(((UInt32)(light)), ((UInt32)(4610)), specular);
    // Offset 0 holds the diffuse colour and offset 16 the ambient colour, as stored by
    // LightsSetDiffuse and LightsSetAmbient.
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4609)), (Single*)self);
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4608)), (Single*)(((SByte*)self)+16));
    // Offsets 80, 84 and 88 hold the values stored by the constant, linear and quadratic
    // attenuation setters.
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4615)), *(((Single*)(((SByte*)self)+80))));
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4616)), *(((Single*)(((SByte*)self)+84))));
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4617)), *(((Single*)(((SByte*)self)+88))));
    // Fixed-function GL transforms the light position by the modelview matrix that is current at
    // this call, so the caller's matrix decides where the light ends up.
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4611)), position);
    glEnable(((UInt32)(*(((Int32*)(((SByte*)self)+92))))));
    MaterialData* material = ((MaterialData*)(((SByte*)self)+100));
    // MaterialDataSetShininess stores nothing in the MaterialData and sends the value straight to
    // GL.
    MaterialDataSetShininess(material, 50.0f);
    MaterialDataSetEmission(material, *specular, *(((Single*)(((SByte*)self)+36))), *(((Single*)(((SByte*)self)+40))), 1.0f);
    glPushMatrix();
    glTranslatef(*position, *(((Single*)(((SByte*)self)+52))), *(((Single*)(((SByte*)self)+56))));
    // Radius 0.2 with 40 slices and 40 stacks, drawn at the light's position using the quadric
    // pointer at 96.
    gluSphere(*((GLUquadric**)(((SByte*)self)+96)), 0.2, 40, 40);
    glPopMatrix();
    MaterialDataSetEmission(material, 0.0f, 0.0f, 0.0f, 1.0f);
    MaterialDataSetShininess(material, 0.0f);
  }
  /// <summary>
  /// w is written to offset 60, which is both the position's fourth component and the spot
  /// direction's x. Both glLightfv calls read from that same slot.
  /// </summary>
  public static unsafe void LightsSetSpotLight(Lights * self, UInt32 light, Single x, Single y, Single z, Single w) {
    *(((Int32*)(((SByte*)self)+92))) = ((Int32)(light));
    Single* position = (Single*)(((SByte*)self)+48);
    *position = ((Single)(x));
    *(((Single*)(((SByte*)self)+52))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+56))) = ((Single)(z));
    // Only the x of the spot direction comes from w. The y and z at 64 and 68 keep whatever
    // LightsSetSpotDirection last stored there.
    Single* direction = (Single*)(((SByte*)self)+60);
    *direction = ((Single)(w));
    glLightfv(((UInt32)(light)), ((UInt32)(4608)), (Single*)(((SByte*)self)+16));
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4609)), (Single*)self);
    Single* specular = (Single*)(((SByte*)self)+32);
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4610)), specular);
    // Offsets 72 and 76 hold the values from LightsSetSpotExponent and LightsSetSpotCutoff. Only
    // the spot light sends them.
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4613)), *(((Single*)(((SByte*)self)+72))));
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4614)), *(((Single*)(((SByte*)self)+76))));
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4615)), *(((Single*)(((SByte*)self)+80))));
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4616)), *(((Single*)(((SByte*)self)+84))));
    glLightf(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4617)), *(((Single*)(((SByte*)self)+88))));
    // Like the position, the spot direction is transformed by the modelview matrix that is current
    // at this call.
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4612)), direction);
    // The position is sent last, so it is transformed by whatever modelview matrix is current at
    // this call.
    glLightfv(((UInt32)(*(((Int32*)(((SByte*)self)+92))))), ((UInt32)(4611)), position);
    glEnable(((UInt32)(*(((Int32*)(((SByte*)self)+92))))));
    MaterialData* material = ((MaterialData*)(((SByte*)self)+100));
    MaterialDataSetShininess(material, 50.0f);
    // The marker sphere and the material steps are the same as in LightsSetPointLight.
    MaterialDataSetEmission(material, *specular, *(((Single*)(((SByte*)self)+36))), *(((Single*)(((SByte*)self)+40))), 1.0f);
    glPushMatrix();
    glTranslatef(*position, *(((Single*)(((SByte*)self)+52))), *(((Single*)(((SByte*)self)+56))));
    gluSphere(*((GLUquadric**)(((SByte*)self)+96)), 0.2, 40, 40);
    glPopMatrix();
    MaterialDataSetEmission(material, 0.0f, 0.0f, 0.0f, 1.0f);
    MaterialDataSetShininess(material, 0.0f);
  }
  /// <summary>
  /// These colour setters only store values. Nothing reaches GL until SetPointLight or SetSpotLight
  /// runs.
  /// </summary>
  public static unsafe void LightsSetAmbient(Lights * self, Single x, Single y, Single z, Single w) {
    *(((Single*)(((SByte*)self)+16))) = ((Single)(x));
    *(((Single*)(((SByte*)self)+20))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+24))) = ((Single)(z));
    *(((Single*)(((SByte*)self)+28))) = ((Single)(w));
  }
  /// <summary>
  /// The diffuse colour sits at offset 0, which is why both light methods pass self itself as its
  /// array.
  /// </summary>
  public static unsafe void LightsSetDiffuse(Lights * self, Single x, Single y, Single z, Single w) {
    *(((Single*)self)) = ((Single)(x));
    *(((Single*)(((SByte*)self)+4))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+8))) = ((Single)(z));
    *(((Single*)(((SByte*)self)+12))) = ((Single)(w));
  }
  public static unsafe void LightsSetSpecular(Lights * self, Single x, Single y, Single z, Single w) {
    *(((Single*)(((SByte*)self)+32))) = ((Single)(x));
    *(((Single*)(((SByte*)self)+36))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+40))) = ((Single)(z));
    *(((Single*)(((SByte*)self)+44))) = ((Single)(w));
  }
  /// <summary>
  /// The pointer starts at the specular colour. Offsets −4 and −8 reach the ambient (16) and
  /// diffuse (0) colours, so three passes touch the red, green and blue of all three. Alpha is left
  /// alone. The cap is checked before adding, so a value of 0.98 becomes 1.03 and is set to 1.0 on
  /// the next call.
  /// </summary>
  public static unsafe void LightsBrighten(Lights * self) {
    Single* specular = (Single*)(((SByte*)self)+32);
    UInt32 count = 3;
    do {
      // The float is compared with the double 1.0 using a strict test, so exactly 1.0 still gets
      // 0.05 added and becomes 1.05.
      if ((*(specular - 4)) > 1.0) {
        *(specular - 4) = 1.0f;
      } else {
        *(specular - 4) = ((Single)((*(specular - 4)) + 0.0500000007450581f));
      }
      if ((*(specular - 8)) > 1.0) {
        *(specular - 8) = 1.0f;
      } else {
        *(specular - 8) = ((Single)((*(specular - 8)) + 0.0500000007450581f));
      }
      if ((*specular) > 1.0) {
        *specular = 1.0f;
      } else {
        *specular = ((Single)((*specular) + 0.0500000007450581f));
      }
      // Stepping the pointer by one float moves all three targets to the next colour channel
      // together.
      specular = specular + 1;
      count = count - 1;
    } while (count > 0);
  }
  /// <summary>
  /// Mirror of Brighten. A value of 0.02 becomes −0.03 and is clamped to 0 only on the next call.
  /// </summary>
  public static unsafe void LightsDim(Lights * self) {
    Single* specular = (Single*)(((SByte*)self)+32);
    UInt32 count = 3;
    do {
      // The test is strict, so exactly 0 still has 0.05 subtracted and becomes −0.05 until the
      // next call clamps it.
      if ((*(specular - 4)) < 0.0) {
        *(specular - 4) = 0.0f;
      } else {
        *(specular - 4) = ((Single)((*(specular - 4)) - 0.0500000007450581f));
      }
      if ((*(specular - 8)) < 0.0) {
        *(specular - 8) = 0.0f;
      } else {
        *(specular - 8) = ((Single)((*(specular - 8)) - 0.0500000007450581f));
      }
      if ((*specular) < 0.0) {
        *specular = 0.0f;
      } else {
        *specular = ((Single)((*specular) - 0.0500000007450581f));
      }
      specular = specular + 1;
      count = count - 1;
    } while (count > 0);
  }
  /// <summary>
  /// Only stores the value. It reaches GL the next time SetPointLight or SetSpotLight runs.
  /// </summary>
  public static unsafe void LightsSetConstantAttenuation(Lights * self, Single value) {
    *(((Single*)(((SByte*)self)+80))) = ((Single)(value));
  }
  public static unsafe void LightsSetSpotCutoff(Lights * self, Single value) {
    *(((Single*)(((SByte*)self)+76))) = ((Single)(value));
  }
  /// <summary>
  /// x goes to 60, the same float SetSpotLight overwrites with its w argument, so after
  /// SetSpotLight runs only the y and z set here remain.
  /// </summary>
  public static unsafe void LightsSetSpotDirection(Lights * self, Single x, Single y, Single z) {
    *(((Single*)(((SByte*)self)+60))) = ((Single)(x));
    *(((Single*)(((SByte*)self)+64))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+68))) = ((Single)(z));
  }
  public static unsafe void LightsSetSpotExponent(Lights * self, Single value) {
    *(((Single*)(((SByte*)self)+72))) = ((Single)(value));
  }
  public static unsafe void LightsSetLinearAttenuation(Lights * self, Single value) {
    *(((Single*)(((SByte*)self)+84))) = ((Single)(value));
  }
  public static unsafe void LightsSetQuadraticAttenuation(Lights * self, Single value) {
    *(((Single*)(((SByte*)self)+88))) = ((Single)(value));
  }
  /// <summary>
  /// Returns the name generated by BitmapFileLoad. It is meaningful only after a load has run.
  /// </summary>
  public static unsafe UInt32 BitmapFileGetTexture(BitmapFile * self) {
    // Reads the slot as Int32 and casts it to UInt32, returning the same bits that glGenTextures
    // wrote.
    return ((UInt32)(*(((Int32*)(((SByte*)self)+8)))));
  }
  public static unsafe void UserSetName(User * self, std.String * name) {
    // The name string lives at offset 0 of User, the same string UserDestroy destroys.
    StringAssign((std.String *)(((SByte*)self)+0), name);
  }
  public static unsafe SByte* UserGetName(User * self) {
    // Returns the result of StringCStr directly, without copying it into managed memory.
    return StringCStr((std.String *)(((SByte*)self)+0));
  }
  /// <summary>
  /// The active flag is the byte at 32, just after the Int32 at 28 that UserDecrementCounter
  /// lowers.
  /// </summary>
  public static unsafe void UserSetActive(User * self, [MarshalAs(UnmanagedType.U1)] Boolean value) {
    *(((bool*)(((SByte*)self)+32))) = value;
  }
  [return: MarshalAs(UnmanagedType.U1)]
  public static unsafe System.Boolean UserIsActive(User * self) {
    return *(((SByte*)self)+32) != 0;
  }
  /// <summary>
  /// The window object sits at offset 0 of WindowClass, so the cast is only valid while that layout
  /// holds.
  /// </summary>
  public static unsafe void WindowClassSwapBuffers(WindowClass * self) {
    GLWindowSwapBuffers((gxbase.GLWindow *)(((SByte*)self)+0));
  }
  public static unsafe void WindowClassOnResize(WindowClass * self, Int32 width, Int32 height) {
    // Only the viewport changes here. width and height are used as given, with the origin at (0,
    // 0).
    glViewport(0, 0, width, height);
  }
  /// <summary>
  /// Button 0 and button 2 each latch a drag flag while held, and pressing either one also fires
  /// that side's flip. Releasing only clears the flag. Other button numbers are ignored.
  /// </summary>
  public static unsafe void WindowClassOnMouseButton(WindowClass * self, Int32 k, [MarshalAs(UnmanagedType.U1)] Boolean down) {
    if (!down) {
      // Releasing button 0 clears 1936 and releasing button 2 clears 1937. The nested tests send k
      // = 1 and any other value to no action.
      if (k != 0) {
        if (k == 2) {
          *(((bool*)(((SByte*)self)+1937))) = false;
        }
      } else {
        *(((bool*)(((SByte*)self)+1936))) = false;
      }
    } else {
      if (k != 0) {
        if (k == 2) {
          *(((bool*)(((SByte*)self)+1937))) = true;
          // WindowClassFlipRight does not read 1937, so setting the flag before the call matters
          // only to WindowClassOnMouseMove.
          WindowClassFlipRight(self);
        }
      } else {
        *(((bool*)(((SByte*)self)+1936))) = true;
        WindowClassFlipLeft(self);
      }
    }
  }
  /// <summary>
  /// While button 0 is held, horizontal movement changes the value at 1928 by 0.5 per pixel. While
  /// button 2 is held, vertical movement changes 1932 by 0.05 per pixel, and moving up increases
  /// it. For example, a 10-pixel drag left with button 0 subtracts 5. The last position is stored
  /// even when no button is held, so a drag starts from wherever the mouse last was and does not
  /// jump.
  /// </summary>
  public static unsafe void WindowClassOnMouseMove(WindowClass * self, Int32 newx, Int32 newy) {
    // lastMouseX and lastMouseY are static members, so every WindowClass shares one last position.
    if (*(((bool*)(((SByte*)self)+1936)))) {
      *(((Single*)(((SByte*)self)+1928))) = ((Single)(((newx - lastMouseX) * 0.5f) + (*(((Single*)(((SByte*)self)+1928))))));
    }
    // Example: moving from y = 100 to y = 80 with button 2 held adds (100 − 80) × 0.05 = 1.0 to
    // 1932.
    if (*(((bool*)(((SByte*)self)+1937)))) {
      *(((Single*)(((SByte*)self)+1932))) = ((Single)(((lastMouseY - newy) * 0.0500000007450581f) + (*(((Single*)(((SByte*)self)+1932))))));
    }
    // Both globals are written after the deltas have been used. lastMouseX keeps the previous x and lastMouseY the
    // previous y.
    lastMouseX = ((Int32)(newx));
    lastMouseY = ((Int32)(newy));
  }
  public static unsafe void WindowClassOnKeyboard(WindowClass * self, Int32 k, [MarshalAs(UnmanagedType.U1)] Boolean down) {
    // Key releases are ignored, so every action below happens on the press.
    if (down) {
      // Subtracting 27 turns the lowered key code into the case number, so the case number plus 27
      // is the ASCII code. Case 0 is Escape (27). Cases 21 to 30 are the digits '0' to '9' (48 to
      // 57). Case 70 is 'a' (97), 72 'c', 75 'f', 78 'i', 83 'n', 88 's', 90 'u', 91 'v', 93 'x'
      // and 95 'z'. Because tolower runs first, upper and lower case act the same.
      switch (tolower(k) - 27) {
      case 0:
        // The process ends right away, so no destructor or cleanup after this point runs.
        exit(0);
        break;
      // Case 21 ('0') toggles the flag at 1119.
      case 21:
        *(((bool*)(((SByte*)self)+1119))) = !*(((bool*)(((SByte*)self)+1119)));
        break;
      // '1' toggles the flag at 1116.
      case 22:
        *(((bool*)(((SByte*)self)+1116))) = !*(((bool*)(((SByte*)self)+1116)));
        break;
      // '2' toggles the flag at 1117.
      case 23:
        *(((bool*)(((SByte*)self)+1117))) = !*(((bool*)(((SByte*)self)+1117)));
        break;
      // '3' starts the left flippers, the same action as pressing mouse button 0.
      case 24:
        WindowClassFlipLeft(self);
        break;
      // '4' starts the right flippers, the same action as pressing mouse button 2.
      case 25:
        WindowClassFlipRight(self);
        break;
      // '5' and '6' raise the speed on the left and right sides.
      case 26:
        WindowClassSpeedUpLeft(self);
        break;
      case 27:
        WindowClassSpeedUpRight(self);
        break;
      // '7' and '8' lower the speed on the left and right sides.
      case 28:
        WindowClassSlowDownLeft(self);
        break;
      case 29:
        WindowClassSlowDownRight(self);
        break;
      // '9' toggles the flag at 1118.
      case 30:
        *(((bool*)(((SByte*)self)+1118))) = !*(((bool*)(((SByte*)self)+1118)));
        break;
      // The 'a' and 's' keys move the value at 1920 by ±0.5, and 'x' and 'z' move the value at
      // 1924. There are no limits, so repeated presses keep going without bound.
      case 70:
        *(((Single*)(((SByte*)self)+1920))) = ((Single)((*(((Single*)(((SByte*)self)+1920)))) + 0.5f));
        break;
      // 'c' toggles the flag at 1938.
      case 72:
        *(((bool*)(((SByte*)self)+1938))) = !*(((bool*)(((SByte*)self)+1938)));
        break;
      // The stored flag is toggled before the call, so the window is always asked for the mode the
      // flag now holds.
      case 75:
        *(((bool*)(((SByte*)self)+1939))) = !*(((bool*)(((SByte*)self)+1939)));
        // Passes the window object at offset 0, the same one WindowClassSwapBuffers uses, and the
        // byte just toggled.
        GLWindowSetFullscreen((gxbase.GLWindow *)(((SByte*)self)+0), *(((SByte*)self)+1939) != 0);
        break;
      // Dims all four lights together. The Lights objects sit at 56, 268, 480 and 692, so each one
      // is 212 bytes wide.
      case 78:
        LightsDim((Lights *)(((SByte*)self)+56));
        LightsDim((Lights *)(((SByte*)self)+268));
        LightsDim((Lights *)(((SByte*)self)+480));
        LightsDim((Lights *)(((SByte*)self)+692));
        break;
      // 'n' toggles the flag at 8061.
      case 83:
        *(((bool*)(((SByte*)self)+8061))) = !*(((bool*)(((SByte*)self)+8061)));
        break;
      case 88:
        *(((Single*)(((SByte*)self)+1920))) = ((Single)((*(((Single*)(((SByte*)self)+1920)))) - 0.5f));
        break;
      // 'u' brightens all four lights, the counterpart of 'i' above.
      case 90:
        LightsBrighten((Lights *)(((SByte*)self)+56));
        LightsBrighten((Lights *)(((SByte*)self)+268));
        LightsBrighten((Lights *)(((SByte*)self)+480));
        LightsBrighten((Lights *)(((SByte*)self)+692));
        break;
      // 'v' toggles the flag at 8060.
      case 91:
        *(((bool*)(((SByte*)self)+8060))) = !*(((bool*)(((SByte*)self)+8060)));
        break;
      case 93:
        *(((Single*)(((SByte*)self)+1924))) = ((Single)((*(((Single*)(((SByte*)self)+1924)))) - 0.5f));
        break;
      case 95:
        *(((Single*)(((SByte*)self)+1924))) = ((Single)((*(((Single*)(((SByte*)self)+1924)))) + 0.5f));
        break;
      // Every other key, including letters with no case here, falls through with no effect.
      default:
        break;
      }
    }
  }
  /// <summary>
  /// When the flag at 8062 is set, only the first four flippers advance. Otherwise all eight do.
  /// Each flipper has a matching float pair: the value at 8028 and up is passed by pointer, so UpdateFlipper
  /// can update it, and the one at 7984 and up is passed by value.
  /// </summary>
  public static unsafe void WindowClassUpdateFlippers(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      // Flippers sit 552 bytes apart from 1992 to 5856. The flipper at 1992 + 552k uses the floats
      // at 8028 + 4k and 7984 + 4k. The call order here is 1992, 3648, 2544, 3096, not memory
      // order.
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+1992), (Single*)(((SByte*)self)+8028), *(((Single*)(((SByte*)self)+7984))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+3648), (Single*)(((SByte*)self)+8040), *(((Single*)(((SByte*)self)+7996))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+2544), (Single*)(((SByte*)self)+8032), *(((Single*)(((SByte*)self)+7988))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+3096), (Single*)(((SByte*)self)+8036), *(((Single*)(((SByte*)self)+7992))));
    } else {
      // The else branch begins with the same four calls as the flag-set branch, then adds the
      // flippers at 4200 to 5856 in memory order.
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+1992), (Single*)(((SByte*)self)+8028), *(((Single*)(((SByte*)self)+7984))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+3648), (Single*)(((SByte*)self)+8040), *(((Single*)(((SByte*)self)+7996))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+2544), (Single*)(((SByte*)self)+8032), *(((Single*)(((SByte*)self)+7988))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+3096), (Single*)(((SByte*)self)+8036), *(((Single*)(((SByte*)self)+7992))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+4200), (Single*)(((SByte*)self)+8044), *(((Single*)(((SByte*)self)+8000))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+4752), (Single*)(((SByte*)self)+8048), *(((Single*)(((SByte*)self)+8004))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+5304), (Single*)(((SByte*)self)+8052), *(((Single*)(((SByte*)self)+8008))));
      UpdateFlipper(self, (Flipper *)(((SByte*)self)+5856), (Single*)(((SByte*)self)+8056), *(((Single*)(((SByte*)self)+8012))));
    }
  }
  /// <summary>
  /// The bytes at 9 and 10 choose which of the pair is driven. The flag at 8062 or 7977 picks the
  /// first group of flippers, and 7978 picks the second group. If none of the three is set, nothing
  /// flips. The bytes at 13 to 20 are set to record which flipper was triggered.
  /// </summary>
  public static unsafe void WindowClassFlipLeft(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      // Byte 9 selects the flipper at 1992 (marker 13) and byte 10 the one at 2544 (marker 15).
      // Both may be set, so one call can start two flippers. The markers are only ever set to true
      // here.
      if (*(((bool*)(((SByte*)self)+9)))) {
        *(((bool*)(((SByte*)self)+13))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+1992), true);
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        *(((bool*)(((SByte*)self)+15))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+2544), true);
      }
    } else if (*(((bool*)(((SByte*)self)+7977)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        *(((bool*)(((SByte*)self)+13))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+1992), true);
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        *(((bool*)(((SByte*)self)+15))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+2544), true);
      }
    } else if (*(((bool*)(((SByte*)self)+7978)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        *(((bool*)(((SByte*)self)+17))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+4752), true);
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        *(((bool*)(((SByte*)self)+19))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+5304), true);
      }
    }
  }
  /// <summary>
  /// Mirror of FlipLeft for the right-hand flippers, with the same mode priority. The flag at 8062
  /// is tested first, so 7977 and 7978 are looked at only when it is clear.
  /// </summary>
  public static unsafe void WindowClassFlipRight(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      // Byte 9 selects the flipper at 3648 (marker 14) and byte 10 the one at 3096 (marker 16).
      if (*(((bool*)(((SByte*)self)+9)))) {
        *(((bool*)(((SByte*)self)+14))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+3648), true);
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        *(((bool*)(((SByte*)self)+16))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+3096), true);
      }
    } else if (*(((bool*)(((SByte*)self)+7977)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        *(((bool*)(((SByte*)self)+14))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+3648), true);
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        *(((bool*)(((SByte*)self)+16))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+3096), true);
      }
    } else if (*(((bool*)(((SByte*)self)+7978)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        *(((bool*)(((SByte*)self)+18))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+4200), true);
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        *(((bool*)(((SByte*)self)+20))) = true;
        FlipperSetFlipping((Flipper *)(((SByte*)self)+5856), true);
      }
    }
  }
  /// <summary>
  /// Speed changes follow the same mode and selection rules as flipping, so a flipper the player
  /// cannot flip cannot have its speed changed either.
  /// </summary>
  public static unsafe void WindowClassSpeedUpLeft(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+1992));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+2544));
      }
    } else if (*(((bool*)(((SByte*)self)+7977)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+1992));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+2544));
      }
    } else if (*(((bool*)(((SByte*)self)+7978)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+4752));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+5304));
      }
    }
  }
  /// <summary>
  /// Acts on the same flippers as WindowClassFlipRight in each mode: 3648 and 3096, or 4200 and
  /// 5856. No marker bytes are written.
  /// </summary>
  public static unsafe void WindowClassSpeedUpRight(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+3648));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+3096));
      }
    } else if (*(((bool*)(((SByte*)self)+7977)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+3648));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+3096));
      }
    } else if (*(((bool*)(((SByte*)self)+7978)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+4200));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperIncreaseSpeed((Flipper *)(((SByte*)self)+5856));
      }
    }
  }
  /// <summary>
  /// Acts on the same flippers as WindowClassFlipLeft, lowering their speed with
  /// FlipperDecreaseSpeed. No marker bytes are written.
  /// </summary>
  public static unsafe void WindowClassSlowDownLeft(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+1992));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+2544));
      }
    } else if (*(((bool*)(((SByte*)self)+7977)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+1992));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+2544));
      }
    } else if (*(((bool*)(((SByte*)self)+7978)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+4752));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+5304));
      }
    }
  }
  /// <summary>
  /// Acts on the right-hand flippers chosen by the same flags, lowering their speed.
  /// </summary>
  public static unsafe void WindowClassSlowDownRight(WindowClass * self) {
    if (*(((bool*)(((SByte*)self)+8062)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+3648));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+3096));
      }
    } else if (*(((bool*)(((SByte*)self)+7977)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+3648));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+3096));
      }
    } else if (*(((bool*)(((SByte*)self)+7978)))) {
      if (*(((bool*)(((SByte*)self)+9)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+4200));
      }
      if (*(((bool*)(((SByte*)self)+10)))) {
        FlipperDecreaseSpeed((Flipper *)(((SByte*)self)+5856));
      }
    }
  }
  /// <summary>
  /// The defaults are diffuse 0.8, ambient 0.2 and specular 0, each with alpha 1. The gold colours
  /// at 16, 48 and 80 are filled only when their getters are called.
  /// </summary>
  [SpecialName]
  public static unsafe MaterialData* MaterialDataCreate(MaterialData * ret) {
    *(((Single*)(((SByte*)ret)+32))) = 0.800000011920929f;
    *(((Single*)(((SByte*)ret)+36))) = 0.800000011920929f;
    *(((Single*)(((SByte*)ret)+40))) = 0.800000011920929f;
    *(((Single*)(((SByte*)ret)+44))) = 1.0f;
    *(((Single*)(((SByte*)ret)+96))) = 0.200000002980232f;
    *(((Single*)(((SByte*)ret)+100))) = 0.200000002980232f;
    *(((Single*)(((SByte*)ret)+104))) = 0.200000002980232f;
    *(((Single*)(((SByte*)ret)+108))) = 1.0f;
    *(((Single*)(((SByte*)ret)+64))) = 0.0f;
    *(((Single*)(((SByte*)ret)+68))) = 0.0f;
    *(((Single*)(((SByte*)ret)+72))) = 0.0f;
    *(((Single*)(((SByte*)ret)+76))) = 1.0f;
    // Layout by offset: emission at 0, gold diffuse at 16, diffuse at 32, gold specular at 48,
    // specular at 64, gold ambient at 80 and ambient at 96, four floats each. The emission at 0 is
    // not written here and holds whatever was there until MaterialDataSetEmission runs.
    return ret;
  }
  public static unsafe void MaterialDataDestroy(MaterialData * self) {
  }
  /// <summary>
  /// Emission is applied to both faces as soon as it is set, so it stays in force for everything
  /// drawn until it is changed again.
  /// </summary>
  public static unsafe void MaterialDataSetEmission(MaterialData * self, Single red, Single green, Single blue, Single alpha)
  {
    *(((Single*)self)) = ((Single)(red));
    *(((Single*)(((SByte*)self)+4))) = ((Single)(green));
    *(((Single*)(((SByte*)self)+8))) = ((Single)(blue));
    *(((Single*)(((SByte*)self)+12))) = ((Single)(alpha));
    // The pointer passed is self itself, so GL reads the four floats just stored at offsets 0 to
    // 12.
    glMaterialfv(((UInt32)(1032)), ((UInt32)(5632)), (Single*)self);
  }
  public static unsafe void MaterialDataSetShininess(MaterialData * self, Single shininess) {
    glMaterialf(((UInt32)(1032)), ((UInt32)(5633)), ((Single)(shininess)));
  }
  public static unsafe Single* MaterialDataDefaultDiffuse(MaterialData * self) {
    // Rewrites the diffuse defaults and returns a pointer into the object. Since the constructor
    // stored the same values, the call changes nothing unless something has altered them since.
    Single* color = (Single*)(((SByte*)self)+32);
    *color = 0.800000011920929f;
    *(color + 1) = 0.800000011920929f;
    *(color + 2) = 0.800000011920929f;
    *(color + 3) = 1.0f;
    return color;
  }
  public static unsafe Single* MaterialDataDefaultAmbient(MaterialData * self) {
    // Restores the ambient defaults at 96 and returns a pointer to them.
    Single* color = (Single*)(((SByte*)self)+96);
    *color = 0.200000002980232f;
    *(color + 1) = 0.200000002980232f;
    *(color + 2) = 0.200000002980232f;
    *(color + 3) = 1.0f;
    return color;
  }
  public static unsafe Single* MaterialDataDefaultSpecular(MaterialData * self) {
    // Restores the black specular default at 64 with alpha 1.
    Single* color = (Single*)(((SByte*)self)+64);
    *color = 0.0f;
    *(color + 1) = 0.0f;
    *(color + 2) = 0.0f;
    *(color + 3) = 1.0f;
    return color;
  }
  public static unsafe Single* MaterialDataGoldAmbient(MaterialData * self) {
    // Fills the block at 80 with fixed gold values on every call. The returned pointer stays valid
    // for as long as the MaterialData does.
    Single* color = (Single*)(((SByte*)self)+80);
    *color = 0.24725f;
    *(color + 1) = 0.1995f;
    *(color + 2) = 0.0745f;
    *(color + 3) = 1.0f;
    return color;
  }
  public static unsafe Single* MaterialDataGoldDiffuse(MaterialData * self) {
    Single* color = (Single*)(((SByte*)self)+16);
    *color = 0.75164f;
    *(color + 1) = 0.60648f;
    *(color + 2) = 0.22648f;
    *(color + 3) = 1.0f;
    return color;
  }
  public static unsafe Single* MaterialDataGoldSpecular(MaterialData * self) {
    Single* color = (Single*)(((SByte*)self)+48);
    *color = 0.628281f;
    *(color + 1) = 0.555802f;
    *(color + 2) = 0.366065f;
    *(color + 3) = 1.0f;
    return color;
  }
  /// <summary>
  /// Zeroes all sixteen floats (64 bytes), so the result is the zero matrix, not the identity.
  /// </summary>
  [SpecialName]
  public static unsafe Matrix* MatrixCreate(Matrix * ret) {
    *(((Single*)ret)) = 0.0f;
    *(((Single*)(((SByte*)ret)+4))) = 0.0f;
    *(((Single*)(((SByte*)ret)+8))) = 0.0f;
    *(((Single*)(((SByte*)ret)+12))) = 0.0f;
    *(((Single*)(((SByte*)ret)+16))) = 0.0f;
    *(((Single*)(((SByte*)ret)+20))) = 0.0f;
    *(((Single*)(((SByte*)ret)+24))) = 0.0f;
    *(((Single*)(((SByte*)ret)+28))) = 0.0f;
    *(((Single*)(((SByte*)ret)+32))) = 0.0f;
    *(((Single*)(((SByte*)ret)+36))) = 0.0f;
    *(((Single*)(((SByte*)ret)+40))) = 0.0f;
    *(((Single*)(((SByte*)ret)+44))) = 0.0f;
    *(((Single*)(((SByte*)ret)+48))) = 0.0f;
    *(((Single*)(((SByte*)ret)+52))) = 0.0f;
    *(((Single*)(((SByte*)ret)+56))) = 0.0f;
    *(((Single*)(((SByte*)ret)+60))) = 0.0f;
    return ret;
  }
  /// <summary>
  /// Element-wise over all 16 floats, in place.
  /// </summary>
  public static unsafe Matrix* MatrixAddAssign(Matrix * self, Matrix * other) {
    Single* target = (Single*)self;
    Single* source = (Single*)other;
    // The nested 4 × 4 counters just count to 16. Both pointers walk the floats in storage order,
    // so row or column layout makes no difference.
    UInt32 rows = 4;
    do {
      UInt32 columns = 4;
      do {
        *target = *source + *target;
        target = target + 1;
        source = source + 1;
        columns = columns - 1;
      } while (columns > 0);
      rows = rows - 1;
    } while (rows > 0);
    return self;
  }
  public static unsafe Matrix* MatrixSubtractAssign(Matrix * self, Matrix * other) {
    // Subtracts other from self in each entry, so 5 − 2 gives 3. Passing the same matrix twice
    // zeroes it.
    Single* target = (Single*)self;
    Single* source = (Single*)other;
    UInt32 rows = 4;
    do {
      UInt32 columns = 4;
      do {
        *target = *target - *source;
        target = target + 1;
        source = source + 1;
        columns = columns - 1;
      } while (columns > 0);
      rows = rows - 1;
    } while (rows > 0);
    return self;
  }
  /// <summary>
  /// Scales all 16 entries in place. A factor of 0 gives the zero matrix and −1 negates it.
  /// </summary>
  public static unsafe Matrix* MatrixScaleAssign(Matrix * self, Single factor) {
    Single* target = (Single*)self;
    UInt32 rows = 4;
    do {
      UInt32 columns = 4;
      do {
        *target = *target * factor;
        target = target + 1;
        columns = columns - 1;
      } while (columns > 0);
      rows = rows - 1;
    } while (rows > 0);
    return self;
  }
  /// <summary>
  /// Copies 16 consecutive floats from val row by row. val must hold at least 16 values, and
  /// nothing is checked.
  /// </summary>
  public static unsafe void MatrixSet(Matrix * self, Single* val) {
    Single* target = (Single*)self;
    UInt32 index = 0;
    UInt32 rows = 4;
    do {
      UInt32 columns = 4;
      do {
        *target = val[index];
        target = target + 1;
        index = index + 1;
        columns = columns - 1;
      } while (columns > 0);
      rows = rows - 1;
    } while (rows > 0);
  }
  /// <summary>
  /// The direction and impact vectors are zeroed and then set to (−0.1, 0, 0.1) and (−0.1, 0, 0),
  /// the same values PuckResetVectors writes. The puck starts with mass 0.1, momentum 0.01,
  /// elasticity 2, radius 1, height 1 and angular momentum 0.1.
  /// </summary>
  [SpecialName]
  public static unsafe Puck* PuckCreate(Puck * ret) {
    Double* direction = (Double*)(((SByte*)ret)+40);
    *direction = 0.0;
    *(direction + 1) = 0.0;
    *(direction + 2) = 0.0;
    // The impact vector starts 24 bytes after the direction, at 64. Both are cleared before the
    // quadric is created.
    Double* impact = (Double*)(((SByte*)ret)+64);
    *impact = 0.0;
    *(impact + 1) = 0.0;
    *(impact + 2) = 0.0;
    *((GLUquadric**)(((SByte*)ret)+36)) = gluNewQuadric();
    *direction = -defaultDirectionComponent;
    *((Double*)(((SByte*)ret)+48)) = 0.0;
    *((Double*)(((SByte*)ret)+56)) = defaultDirectionComponent;
    *impact = -0.10000000149011612;
    *((Double*)(((SByte*)ret)+72)) = 0.0;
    *((Double*)(((SByte*)ret)+80)) = 0.0;
    *(((Single*)ret)) = 0.0f;
    *(((Single*)(((SByte*)ret)+8))) = -1.5f;
    *(((Single*)(((SByte*)ret)+4))) = 0.0f;
    *(((Single*)(((SByte*)ret)+88))) = 1.0f;
    *((SByte*)(((SByte*)ret)+12)) = 0;
    *(((Single*)(((SByte*)ret)+92))) = 0.0f;
    *(((Single*)(((SByte*)ret)+116))) = 1.0f;
    *(((Single*)(((SByte*)ret)+120))) = 1.0f;
    *(((Single*)(((SByte*)ret)+16))) = 0.100000001490116f;
    *(((Single*)(((SByte*)ret)+28))) = 2.0f;
    *(((Single*)(((SByte*)ret)+32))) = 0.0f;
    *(((Single*)(((SByte*)ret)+20))) = 0.100000001490116f;
    *(((Single*)(((SByte*)ret)+24))) = 0.00999999977648258f;
    *(((Single*)(((SByte*)ret)+104))) = 0.100000001490116f;
    *(((Single*)(((SByte*)ret)+108))) = 0.100000001490116f;
    // After construction, x and z at 0 and 4 are 0, the drawing y at 8 is −1.5, and the rotation
    // at 88 is 1 degree. Mass 0.1 and a stored momentum of 0.01 make PuckComputeVelocity return
    // 0.1. The velocity cache at 16 already holds 0.1.
    return ret;
  }
  public static unsafe void PuckDestroy(Puck * self) {
  }
  /// <summary>
  /// Touches only the two vectors at 40 and 64. Position, momentum and angular momentum are left
  /// unchanged.
  /// </summary>
  public static unsafe void PuckResetVectors(Puck * self) {
    *((Double*)(((SByte*)self)+40)) = -defaultDirectionComponent;
    *((Double*)(((SByte*)self)+48)) = 0.0;
    *((Double*)(((SByte*)self)+56)) = defaultDirectionComponent;
    *((Double*)(((SByte*)self)+64)) = -0.10000000149011612;
    *((Double*)(((SByte*)self)+72)) = 0.0;
    *((Double*)(((SByte*)self)+80)) = 0.0;
  }
  /// <summary>
  /// Both x and z come from defaultDirectionComponent and y is 0, so the default direction lies flat on the rink.
  /// </summary>
  public static unsafe Vector3d* PuckGetDefaultDirection(Puck * self, Vector3d* ret) {
    *((Double*)ret) = defaultDirectionComponent;
    *((Double*)(((SByte*)ret)+8)) = 0.0;
    *((Double*)(((SByte*)ret)+16)) = defaultDirectionComponent;
    return ret;
  }
  /// <summary>
  /// Velocity is the stored momentum divided by mass and is cached at offset 16. With the defaults,
  /// 0.01 / 0.1 = 0.1. PuckGetVelocity returns only this cache, so it is stale until this method
  /// runs again.
  /// </summary>
  public static unsafe Single PuckComputeVelocity(Puck * self) {
    // The mass at 20 is not checked. A zero mass gives an infinite or NaN velocity, which is then
    // cached.
    Single velocity = ((Single)((*(((Single*)(((SByte*)self)+24)))) / *(((Single*)(((SByte*)self)+20)))));
    *(((Single*)(((SByte*)self)+16))) = ((Single)(velocity));
    return (Single)(velocity);
  }
  /// <summary>
  /// Angular momentum divided by mass, with nothing cached. The defaults give 0.1 / 0.1 = 1.0.
  /// </summary>
  public static unsafe Single PuckGetAngularVelocity(Puck * self) {
    return (Single)((*(((Single*)(((SByte*)self)+104)))) / *(((Single*)(((SByte*)self)+20))));
  }
  /// <summary>
  /// Also writes the velocity cache. The acceleration is momentum / mass²: 0.01 / 0.01 = 1.0 with
  /// the defaults.
  /// </summary>
  public static unsafe Single PuckComputeAcceleration(Puck * self) {
    // Multiplies by inverseMass twice instead of dividing by mass². Momentum 0.02 with mass 0.2
    // gives a velocity of 0.1 and an acceleration of 0.5, which is stored at 32.
    Single inverseMass = ((Single)(1.0f / *(((Single*)(((SByte*)self)+20)))));
    Single velocity = ((Single)(*(((Single*)(((SByte*)self)+24))) * inverseMass));
    *(((Single*)(((SByte*)self)+16))) = ((Single)(velocity));
    Single acceleration = ((Single)(velocity * inverseMass));
    *(((Single*)(((SByte*)self)+32))) = ((Single)(acceleration));
    return (Single)(acceleration);
  }
  public static unsafe Single PuckGetRadius(Puck * self) {
    // The radius at 116 is used both by the hit tests in DetectCollisionsHandleHits and as the
    // drawn radius in PuckDraw, so changing it changes collisions and appearance together.
    return (Single)(*(((Single*)(((SByte*)self)+116))));
  }
  public static unsafe Vector3d* PuckGetDirection(Puck * self) {
    return (Vector3d*)(((SByte*)self)+40);
  }
  public static unsafe Vector3d* PuckGetImpact(Puck * self) {
    return (Vector3d*)(((SByte*)self)+64);
  }
  /// <summary>
  /// Setting the direction also overwrites the impact vector with the same values, so any impact
  /// set earlier is lost.
  /// </summary>
  public static unsafe void PuckSetDirection(Puck * self, Vector3d* value) {
    *(((Double*)(((SByte*)self)+40))) = *((Double*)value);
    *(((Double*)(((SByte*)self)+40+8))) = *((Double*)(((SByte*)value)+8));
    *(((Double*)(((SByte*)self)+40+16))) = *((Double*)(((SByte*)value)+16));
    *(((Double*)(((SByte*)self)+64))) = *((Double*)value);
    *(((Double*)(((SByte*)self)+64+8))) = *((Double*)(((SByte*)value)+8));
    *(((Double*)(((SByte*)self)+64+16))) = *((Double*)(((SByte*)value)+16));
  }
  /// <summary>
  /// Only the impact changes. The direction is left as it is, unlike in PuckSetDirection.
  /// </summary>
  public static unsafe void PuckSetImpact(Puck * self, Vector3d* value) {
    *(((Double*)(((SByte*)self)+64))) = *((Double*)value);
    *(((Double*)(((SByte*)self)+64+8))) = *((Double*)(((SByte*)value)+8));
    *(((Double*)(((SByte*)self)+64+16))) = *((Double*)(((SByte*)value)+16));
  }
  public static unsafe Single PuckGetVelocity(Puck * self) {
    // Returns the cache at 16, which the constructor, PuckComputeVelocity and
    // PuckComputeAcceleration write.
    return (Single)(*(((Single*)(((SByte*)self)+16))));
  }
  /// <summary>
  /// The value passed in is multiplied by mass before it is stored, so the getter, which divides by
  /// mass, returns it unchanged.
  /// </summary>
  public static unsafe void PuckSetAngularMomentum(Puck * self, Single val) {
    *(((Single*)(((SByte*)self)+104))) = ((Single)((*(((Single*)(((SByte*)self)+20)))) * val));
  }
  /// <summary>
  /// The value is stored multiplied by mass, just as for the angular setter. Velocity returns to
  /// the value passed in only after PuckComputeVelocity runs.
  /// </summary>
  public static unsafe void PuckSetMomentum(Puck * self, Single val) {
    *(((Single*)(((SByte*)self)+24))) = ((Single)((*(((Single*)(((SByte*)self)+20)))) * val));
  }
  /// <summary>
  /// The start position is kept apart at 96 and 100 so that PuckReset can restore it. The second
  /// coordinate is the one stored at offset 4, which drawing uses as z.
  /// </summary>
  public static unsafe void PuckSetStartPosition(Puck * self, Single x, Single y) {
    *(((Single*)(((SByte*)self)+96))) = ((Single)(x));
    *(((Single*)self)) = ((Single)(x));
    *(((Single*)(((SByte*)self)+100))) = ((Single)(y));
    *(((Single*)(((SByte*)self)+4))) = ((Single)(y));
  }
  /// <summary>
  /// Clears the flag at 12 and moves the puck back to its start position. Height, direction and
  /// momentum are not reset.
  /// </summary>
  public static unsafe void PuckReset(Puck * self) {
    *((SByte*)(((SByte*)self)+12)) = 0;
    *(((Single*)(((Puck*)(self))))) = ((Single)((*(((Single*)(((SByte*)self)+96))))));
    *(((Single*)(((SByte*)self)+4))) = ((Single)((*(((Single*)(((SByte*)self)+100))))));
  }
  public static unsafe Single PuckGetElasticity(Puck * self) {
    return (Single)(*(((Single*)(((SByte*)self)+28))));
  }
  /// <summary>
  /// The field layout is x at 0, z at 4 and height at 8, so the translate call reads 0, 8 and 4.
  /// The cylinder and its lid share one quadric, with texturing switched on, and both have the puck
  /// radius at 116. The height at 120 applies only to the cylinder.
  /// </summary>
  public static unsafe void PuckDraw(Puck * self) {
    glPushMatrix();
    glTranslatef(*(((Single*)(((Puck*)(self))))), *(((Single*)(((SByte*)self)+8))), *(((Single*)(((SByte*)self)+4))));
    // The rotation at 88 is in degrees about y. The constructor sets it to 1.
    glRotatef(*(((Single*)(((SByte*)self)+88))), 0.0f, 1.0f, 0.0f);
    glPushMatrix();
    // The 90° turn about x points the cylinder down −y, so it hangs from the y at offset 8 down by
    // the length stored at 120.
    glRotatef(90.0f, 1.0f, 0.0f, 0.0f);
    // Texture generation is switched on for the shared quadric every time the puck is drawn, and
    // it covers both the side and the lid.
    gluQuadricTexture(*((GLUquadric**)(((SByte*)self)+36)), 1);
    gluCylinder(*((GLUquadric**)(((SByte*)self)+36)), ((double)(*(((Single*)(((SByte*)self)+116))))), ((double)(*(((Single*)(((SByte*)self)+116))))), ((double)(*(((Single*)(((SByte*)self)+120))))), 30, 30);
    glPopMatrix();
    glPushMatrix();
    glRotatef(90.0f, 1.0f, 0.0f, 0.0f);
    // The lid uses the same turn and lies in the plane at the cylinder's starting end. A start of
    // 0 and a sweep of 360 draw a full disk.
    gluPartialDisk(*((GLUquadric**)(((SByte*)self)+36)), 0.0, ((double)(*(((Single*)(((SByte*)self)+116))))), 30, 30, 0.0, 360.0);
    glPopMatrix();
    glPopMatrix();
  }
  /// <summary>
  /// The result is rebuilt in x, y, z order from the same x, z, height layout that drawing uses.
  /// </summary>
  public static unsafe Vector3d* PuckGetPosition(Puck * self, Vector3d* ret) {
    Double z = ((Double)(*(((Single*)(((SByte*)self)+4)))));
    Double y = ((Double)(*(((Single*)(((SByte*)self)+8)))));
    *((Double*)ret) = ((Double)(*(((Single*)self))));
    *((Double*)(((SByte*)ret)+8)) = y;
    *((Double*)(((SByte*)ret)+16)) = z;
    return ret;
  }
  /// <summary>
  /// Only x and z change. The y at 8 keeps its value, so the puck stays at its drawing height.
  /// </summary>
  public static unsafe void PuckSetPosition(Puck * self, Single Xpos, Single Zpos) {
    *((Single*)self) = ((Single)(Xpos));
    *(((Single*)(((SByte*)self)+4))) = ((Single)(Zpos));
  }
  public static unsafe void PuckSetRotation(Puck * self, Single rot) {
    *(((Single*)(((SByte*)self)+88))) = ((Single)(rot));
  }
  /// <summary>
  /// Stored as a float and widened to double on read, so the getter returns exactly the stored
  /// value.
  /// </summary>
  public static unsafe Double PuckGetRotation(Puck * self) {
    return (Double)(*(((Single*)(((SByte*)self)+88))));
  }
  public static unsafe void UserDestroy(User * self) {
    // Destroys the string at offset 0. The counter and active flag are plain values and are left
    // as they are.
    StringDestroy((std.String *)(((SByte*)self)+0));
  }
  /// <summary>
  /// Four floats at 0, 4, 8 and 12 are all set to zero, so w starts at 0.
  /// </summary>
  [SpecialName]
  public static unsafe Vector4f* Vector4fCreate(Vector4f* ret) {
    *(((Single*)ret)) = 0.0f;
    *(((Single*)(((SByte*)ret)+4))) = 0.0f;
    *(((Single*)(((SByte*)ret)+8))) = 0.0f;
    *(((Single*)(((SByte*)ret)+12))) = 0.0f;
    return ret;
  }
  public static unsafe void Vector4fDestroy(Vector4f* self) {
  }
  /// <summary>
  /// Each double is narrowed to float, which rounds; 0.1 becomes the nearest float, about
  /// 0.100000001.
  /// </summary>
  [SpecialName]
  public static unsafe Vector4f* Vector4fCreate(Vector4f* ret, Double x, Double y, Double z, Double w) {
    *(((Single*)ret)) = (Single)x;
    *(((Single*)(((SByte*)ret)+4))) = (Single)y;
    *(((Single*)(((SByte*)ret)+8))) = (Single)z;
    *(((Single*)(((SByte*)ret)+12))) = (Single)w;
    return ret;
  }
  /// <summary>
  /// The fourth component is set to 1, which makes this a point that translation affects.
  /// SetDirection below uses 0, so translation leaves it unchanged.
  /// </summary>
  public static unsafe void Vector4fSetPoint(Vector4f* self, Vector3d* value) {
    *(((Single*)self)) = (Single)(*((Double*)value));
    *(((Single*)(((SByte*)self)+4))) = (Single)(*((Double*)(((SByte*)value)+8)));
    *(((Single*)(((SByte*)self)+8))) = (Single)(*((Double*)(((SByte*)value)+16)));
    *(((Single*)(((SByte*)self)+12))) = 1.0f;
  }
  public static unsafe void Vector4fSetDirection(Vector4f* self, Vector3d* value) {
    *(((Single*)self)) = (Single)(*((Double*)value));
    *(((Single*)(((SByte*)self)+4))) = (Single)(*((Double*)(((SByte*)value)+8)));
    *(((Single*)(((SByte*)self)+8))) = (Single)(*((Double*)(((SByte*)value)+16)));
    *(((Single*)(((SByte*)self)+12))) = 0.0f;
  }
}

using System.Runtime.InteropServices;

// The native structs the client code reaches by byte offset (4-byte pointers). Each one is only
// the room its fields take; the functions in Module read and write them by offset.
[StructLayout(LayoutKind.Sequential, Size = 24)] public struct Vector3d { }
[StructLayout(LayoutKind.Sequential, Size = 16)] public struct Vector4f { }
[StructLayout(LayoutKind.Sequential, Size = 64)] public struct Matrix { }
[StructLayout(LayoutKind.Sequential, Size = 112)] public struct MaterialData { }
[StructLayout(LayoutKind.Sequential, Size = 212)] public struct Lights { }
[StructLayout(LayoutKind.Sequential, Size = 552)] public struct Flipper { }
[StructLayout(LayoutKind.Sequential, Size = 124)] public struct Puck { }
[StructLayout(LayoutKind.Sequential, Size = 800)] public struct HockeyRoom { }
[StructLayout(LayoutKind.Sequential, Size = 1444)] public struct DetectCollisions { }
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct BitmapFile { }
[StructLayout(LayoutKind.Sequential, Size = 36)] public struct User { }
/// <summary>
/// gxbase.GLWindow at 0; the four Lights at 56 + 212 k; the HockeyRoom at 1120; the eight Flippers
/// at 1992 + 552 k; the DetectCollisions at 6408 and the Puck at 7852; the textures at 904 + 12 k.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 8064)] public struct WindowClass { }
[StructLayout(LayoutKind.Sequential, Size = 1)] public struct GLUquadric { }
[StructLayout(LayoutKind.Sequential, Size = 1)] public struct _s__ThrowInfo { }
[StructLayout(LayoutKind.Sequential, Size = 12)] public struct bad_cast { }

namespace gxbase
{
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct App { }
    /// <summary>Handler table pointer at 0, the window's number at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct GLWindow { }
    /// <summary>Pixel data pointer at 0, width and height packed at 4.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)] public struct Image { }
}

namespace std
{
    /// <summary>A string; the stand-in keeps a pointer to the real one at 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 28)] public struct String { }
    [StructLayout(LayoutKind.Sequential, Size = 28)] public struct WideString { }
    /// <summary>An input stream: the input file stream's base, at the same place.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)] public struct InputStream { [StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { } }
    /// <summary>An input file stream; the stand-in keeps a pointer to the real one at 0.</summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)] public struct FileStream { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct OutputStream { [StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { } }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct WideOutputStream { [StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { } }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct WideInputStream { [StructLayout(LayoutKind.Sequential, Size = 8)] public struct sentry { } }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct StreamBuffer { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct WideStreamBuffer { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct Ios { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct WideIos { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct StreamInit { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] public struct Allocator { }
    [StructLayout(LayoutKind.Sequential, Size = 1)] public struct WideAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct Ctype { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct WideCtype { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct ios_base { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct _Lockit { }
    [StructLayout(LayoutKind.Sequential, Size = 4)] public struct locale
    {
        [StructLayout(LayoutKind.Sequential, Size = 4)] public struct facet { }
        [StructLayout(LayoutKind.Sequential, Size = 4)] public struct id { }
    }
}

/*
 * Builds the program's app object once in the static constructor. It then hands out fresh windows
 * and helpers that turn fixed byte offsets into pointers to the flippers, the puck, the detector,
 * and raw float or double fields.
 */
using System;
using System.Runtime.InteropServices;

/// <summary>A client window made by the program's own constructor, for the tests (under Xvfb).</summary>
static unsafe class Native
{
    static Native()
    {
        Module.AppCreate((gxbase.App*)Module.MemoryAllocate(4));
    }

    public static byte* NewWindow(bool twoPlayer)
    {
        byte* window = (byte*)Module.WindowClassCreate((WindowClass*)Module.MemoryAllocate(8064));
        *(bool*)(window + 8062) = twoPlayer;
        return window;
    }

    /// <summary>
    /// Flippers lie 552 bytes apart starting at offset 1992, so k = 3 gives 1992 + 1656 = 3648.
    /// </summary>
    public static Flipper* FlipperOf(byte* window, int k) => (Flipper*)(window + 1992 + 552 * k);
    public static Puck* PuckOf(byte* window) => (Puck*)(window + 7852);
    public static DetectCollisions* DetectorOf(byte* window) => (DetectCollisions*)(window + 6408);
    public static float Float(void* at, int offset) => *(float*)((byte*)at + offset);
    public static double Double(void* at, int offset) => *(double*)((byte*)at + offset);
}

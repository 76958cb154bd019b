/*
 * Tests window input and resources: key presses routed through WindowClassOnKeyboard to flippers,
 * speeds, lights and the view, a single displayed frame, rink data files read into the room's
 * arrays, and texture loading. Player builds a window with WindowClassSetPlayer so that keys act
 * for one player number. Results are read back through the Native offset helpers.
 */
using System.IO;
using Xunit;
using static Native;

public unsafe class WindowTests
{
    static byte* Player(int players, int number)
    {
        byte* window = NewWindow(false);
        Module.WindowClassSetPlayer((WindowClass*)window, players, number);
        return window;
    }

    static void Press(byte* window, char key) => Module.WindowClassOnKeyboard((WindowClass*)window, key, true);

    [Theory]
    [InlineData(2, 1, 0, 3)]
    [InlineData(2, 2, 1, 2)]
    [InlineData(4, 1, 0, 3)]
    [InlineData(4, 2, 1, 2)]
    [InlineData(4, 3, 5, 4)]
    [InlineData(4, 4, 6, 7)]
    public void Keys_3_and_4_flip_only_this_players_left_and_right_flipper(int players, int number, int left, int right)
    {
        // Each row gives the flipper indices for that player's keys; players 1 and 2 use the same
        // indices whether two or four are playing.
        byte* window = Player(players, number);
        Press(window, '3');
        // After '3' only the left flipper is flipping.
        for (int k = 0; k < 8; k++)
            Assert.Equal(k == left, Module.FlipperIsFlipping(FlipperOf(window, k)));
        Press(window, '4');
        // The left flipper is still flipping after '4', so both indices are expected.
        for (int k = 0; k < 8; k++)
            Assert.Equal(k == left || k == right, Module.FlipperIsFlipping(FlipperOf(window, k)));
    }

    [Fact]
    public void Keys_5_to_8_change_only_this_players_flipper_speeds()
    {
        byte* window = Player(4, 3);
        float[] speeds(byte* w) { var s = new float[8]; for (int k = 0; k < 8; k++) s[k] = Float(FlipperOf(w, k), 500); return s; }
        var start = speeds(window);
        Press(window, '5'); Press(window, '5'); Press(window, '6');
        var faster = speeds(window);
        for (int k = 0; k < 8; k++)
            Assert.True(k == 5 ? faster[k] > start[k] + 0.0015f : k == 4 ? faster[k] > start[k] : faster[k] == start[k], "flipper " + k);
        Press(window, '7'); Press(window, '8');
        var slower = speeds(window);
        Assert.True(slower[5] < faster[5] && slower[4] < faster[4]);
    }

    [Fact]
    public void Keys_u_and_i_brighten_and_dim_all_four_lights_and_a_s_x_z_move_the_view()
    {
        byte* window = NewWindow(false);
        Press(window, 'u');
        for (int k = 0; k < 4; k++)
            Assert.Equal(0.55f, Float(window, 56 + 212 * k), 3);
        Press(window, 'i'); Press(window, 'i');
        for (int k = 0; k < 4; k++)
            Assert.Equal(0.45f, Float(window, 56 + 212 * k), 3);
        Press(window, 'a'); Press(window, 'a'); Press(window, 's');
        Press(window, 'z'); Press(window, 'x'); Press(window, 'x');
        // Each pair of opposing keys cancels, leaving one net step on each axis: 0.5 at offset
        // 1920 and -0.5 at offset 1924.
        Assert.Equal(0.5f, Float(window, 1920));
        Assert.Equal(-0.5f, Float(window, 1924));
    }

    [Fact]
    public void A_frame_swings_a_flipped_flipper_and_moves_the_puck()
    {
        byte* window = Player(2, 1);
        Module.WindowClassOnCreate((WindowClass*)window);
        Press(window, '3');
        // One OnDisplay call must both swing flipper 0 past angle 0 and move the puck's floats at
        // offsets 0 and 4 off zero.
        Module.WindowClassOnDisplay((WindowClass*)window);
        Assert.True(*Module.FlipperGetAngle(FlipperOf(window, 0)) > 0);
        Assert.True(Float(PuckOf(window), 0) != 0 && Float(PuckOf(window), 4) != 0);
    }

    [Fact]
    public void A_rink_data_file_is_read_back_into_the_arrays_the_drawing_reads()
    {
        string vertices = Path.GetTempFileName(), normals = Path.GetTempFileName();
        // Each file starts with its item count. Vertices carry four floats per line and normals
        // three, matching the 16- and 12-byte-per-item buffers below.
        File.WriteAllText(vertices, "2\n1 2 3 1\n-4.5 0 6.25 1\n");
        File.WriteAllText(normals, "2\n0 1 0\n0.5 0 -0.5\n");
        byte* room = (byte*)Module.MemoryAllocate(800);
        uint count = 0;
        // Each file gets its own stream inside room, at offsets 8 and 160. The count left by the
        // last read sizes both buffers, and both files hold 2.
        foreach (var (slot, file) in new[] { (8, vertices), (160, normals) })
        {
            var path = (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(file);
            Module.FileStreamCreate((std.FileStream*)(room + slot), 0);
            Module.FileStreamOpen((std.FileStream*)(room + slot), path, 1, 64);
            Module.InputRead((std.InputStream*)(room + slot), &count);
        }
        *(uint*)(room + 616) = count;
        *(void**)(room + 620) = Module.MemoryAllocate(count * 16);
        *(void**)(room + 624) = Module.MemoryAllocate(count * 12);
        // The loaders read on from streams already positioned past the count and fill the arrays
        // at offsets 620 and 624.
        Module.HockeyRoomLoadFloorVertices((HockeyRoom*)room);
        Module.HockeyRoomLoadFloorNormals((HockeyRoom*)room);
        Assert.Equal(new float[] { 1, 2, 3, 1, -4.5f, 0, 6.25f, 1 }, Floats(*(float**)(room + 620), 8));
        Assert.Equal(new float[] { 0, 1, 0, 0.5f, 0, -0.5f }, Floats(*(float**)(room + 624), 6));
    }

    static float[] Floats(float* at, int n) { var a = new float[n]; for (int i = 0; i < n; i++) a[i] = at[i]; return a; }

    [Fact]
    public void A_texture_file_is_loaded_into_a_GL_texture()
    {
        byte* window = NewWindow(false);
        // The bitmap files at offsets 904 and 916 in the window must give nonzero, distinct
        // texture ids.
        uint floor = Module.BitmapFileGetTexture((BitmapFile*)(window + 904));
        Assert.NotEqual(0u, floor);
        Assert.NotEqual(floor, Module.BitmapFileGetTexture((BitmapFile*)(window + 916)));
    }
}

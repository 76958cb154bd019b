/*
 * Exercises the program's collision detection, flipper motion and speed caps on a window built by
 * Native, reading and writing puck and flipper fields through raw byte offsets. Each test builds a
 * fresh window and either places the puck or triggers a flipper. It then runs one pass or a loop
 * of updates and checks the fields the code wrote. RunPass chooses the detector entry point from
 * the same flag that NewWindow stores, so the flag has to be set before a pass.
 */
using Xunit;
using static Native;

public unsafe class CollisionTests
{
    static void RunPass(byte* window)
    {
        // Collects all eight flipper pointers so either detector call can take them; the
        // four-flipper call uses only the first four.
        var f = new Flipper*[8];
        for (int k = 0; k < 8; k++) f[k] = FlipperOf(window, k);
        // This is the flag NewWindow writes from its twoPlayer argument; true selects the
        // four-flipper detector.
        if (*(bool*)(window + 8062))
            Module.DetectCollisionsFourFlippers(DetectorOf(window), f[0], f[1], f[2], f[3], PuckOf(window));
        else
            Module.DetectCollisionsEightFlippers(DetectorOf(window), f[0], f[1], f[2], f[3], f[4], f[5], f[6], f[7], PuckOf(window));
    }

    /// <summary>Puck placed against the struck face of flipper k, moving into it along (dx, dz).</summary>
    static byte* PuckAgainst(bool twoPlayer, int k, float x, float z, double dx, double dz)
    {
        byte* window = NewWindow(twoPlayer);
        Puck* puck = PuckOf(window);
        // After the puck is placed, the doubles at offsets 40 and 56 are overwritten with dx and
        // dz, and the tests later read them back as the heading.
        Module.PuckSetPosition(puck, x, z);
        *(double*)((byte*)puck + 40) = dx;
        *(double*)((byte*)puck + 56) = dz;
        // Only flipper k is set flipping, so any strike in the pass can come only from it.
        Module.FlipperSetFlipping(FlipperOf(window, k), true);
        return window;
    }

    [Theory]
    [InlineData(true, 0, 8.3f, 3.0f, 1.0, 0.0)]     // four-flipper pass, flipper 0 (player 1's end)
    [InlineData(true, 3, 8.3f, -3.0f, 1.0, 0.0)]    // four-flipper pass, flipper 3 (the far side of z)
    [InlineData(false, 1, -8.3f, 3.0f, -1.0, 0.0)]  // eight-flipper pass, flipper 1 (player 2's end)
    [InlineData(false, 5, -3.0f, 8.3f, 0.0, 1.0)]   // eight-flipper pass, side flipper 5 (player 3's end)
    public void A_puck_against_a_flippers_face_is_struck_and_sent_away(bool twoPlayer, int k, float x, float z, double dx, double dz)
    {
        byte* window = PuckAgainst(twoPlayer, k, x, z, dx, dz);
        Puck* puck = PuckOf(window);
        // The float at offset 24 is sampled before the pass, and the test requires the pass to
        // change it.
        float before = Float(puck, 24);
        RunPass(window);
        Flipper* flipper = FlipperOf(window, k);
        Assert.NotEqual(before, Float(puck, 24));
        Assert.False(Module.FlipperIsFlipping(flipper));
        Assert.True(Module.FlipperIsReturning(flipper));
        Assert.True(Module.FlipperGetHit(flipper));
        // the travel (direction times the sign of the momentum) now leaves the face
        double travel = (Double(puck, 40) * dx + Double(puck, 56) * dz) * Float(puck, 24);
        // Worked case: with heading (1, 0) and offset 24 starting at 0.01, a strike that flips
        // that value negative gives a negative product and passes. A pass that leaves both
        // unchanged gives a positive product and fails.
        Assert.True(travel < 0, "travel along the old heading: " + travel);
    }

    [Fact]
    public void A_puck_out_of_reach_is_untouched()
    {
        // Puts the puck at the origin with flipper 0 flipping in an eight-flipper window. The
        // asserts require offset 24 to stay at 0.01, the heading at 1.0, and the flipper to keep
        // flipping without a hit.
        byte* window = PuckAgainst(false, 0, 0.0f, 0.0f, 1.0, 0.0);
        Puck* puck = PuckOf(window);
        RunPass(window);
        Assert.Equal(0.01f, Float(puck, 24));
        Assert.Equal(1.0, Double(puck, 40));
        Assert.True(Module.FlipperIsFlipping(FlipperOf(window, 0)));
        Assert.False(Module.FlipperGetHit(FlipperOf(window, 0)));
    }

    [Fact]
    public void A_flipped_flipper_swings_to_its_limit_and_back_to_rest()
    {
        byte* window = NewWindow(true);
        *(bool*)(window + 9) = true;
        Module.WindowClassFlipLeft((WindowClass*)window);
        Flipper* flipper = FlipperOf(window, 0);
        float highest = 0;
        int steps = 0;
        do
        {
            Module.WindowClassUpdateFlippers((WindowClass*)window);
            highest = System.Math.Max(highest, *Module.FlipperGetAngle(flipper));
        } while ((Module.FlipperIsFlipping(flipper) || Module.FlipperIsReturning(flipper)) && ++steps < 1000);
        // The peak is the largest angle seen over every update, so it must reach exactly 45 before
        // the flipper returns to 0.
        Assert.Equal(45.0f, highest);
        Assert.Equal(0.0f, *Module.FlipperGetAngle(flipper));
        Assert.Equal(0.0f, Float(window, 8028));
        Assert.False(*(bool*)(window + 13));
        Assert.True(steps < 1000, "still swinging");
    }

    [Fact]
    public void Flipper_speed_holds_its_caps()
    {
        byte* window = NewWindow(true);
        Flipper* flipper = FlipperOf(window, 0);
        // The 200 calls in each direction are enough to saturate, leaving the speed at 0.1 after
        // increases and 0.01 after decreases.
        for (int i = 0; i < 200; i++) Module.FlipperIncreaseSpeed(flipper);
        Assert.Equal(0.1f, Float(flipper, 500));
        for (int i = 0; i < 200; i++) Module.FlipperDecreaseSpeed(flipper);
        Assert.Equal(0.01f, Float(flipper, 500));
    }
}

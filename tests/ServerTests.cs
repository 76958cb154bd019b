/*
 * Runs against one server started in the static constructor on a free loopback port. The tests
 * check that state written through one connection is read through another, and that networked play
 * scores goals and resets the puck on the server. Parallel runs are disabled because the tests
 * share that server and Module-wide statics such as players, playerNumber, player and game.
 */
using System.Net;
using System.Net.Sockets;
using Xunit;
using static Native;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public unsafe class ServerTests
{
    static readonly string address;

    static ServerTests()
    {
        // Port 0 asks the system for a free port, which is released again before Server.Listen
        // binds the same number.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        string port = ((IPEndPoint)probe.LocalEndpoint).Port.ToString();
        probe.Stop();
        Server.Listen(port, "127.0.0.1", "127.0.0.1");
        address = "127.0.0.1:" + port;
    }

    [Fact]
    public void What_one_connection_sets_on_the_servers_Player_another_reads_back()
    {
        // Two separate connections show that the values live on the server rather than in either
        // Player.
        Player one = Server.Connect(address), other = Server.Connect(address);
        one.UpdateScore3(7);
        one.SetPlayer2RightHit(true);
        one.SetPuckPosition(1.5, -2.5);
        one.FourPlayerGame(true);
        Assert.Equal(7, other.GetScore3());
        Assert.True(other.GetPlayer2RightHit());
        // Setting the right hit flag must leave the left one false.
        Assert.False(other.GetPlayer2LeftHit());
        Assert.Equal(1.5, other.GetPuckXposition());
        Assert.Equal(-2.5, other.GetPuckZposition());
        Assert.True(other.FourPlayerGame());
        Assert.False(other.TwoPlayerGame());
    }

    [Theory]
    [InlineData(4, 12f, 0f, 1)]
    [InlineData(4, -12f, 1f, 2)]
    [InlineData(4, 0.5f, 12f, 3)]
    [InlineData(4, 2f, -12f, 4)]
    [InlineData(2, 12f, 3f, 1)]
    [InlineData(2, 1f, -12f, 0)]   // past a side with no players in a two-player game: reset, no goal
    [InlineData(4, 9f, -9f, 0)]    // on the rink: no goal
    public void A_puck_past_a_players_flippers_scores_for_every_other_player(int players, float x, float z, int defender)
    {
        Player server = Server.Connect(address);
        Module.Join(server);
        try
        {
            // These Module statics configure the networked play below; game is set back to null in
            // finally so a failed assert doesn't carry it into later tests.
            Module.players = players;
            Module.playerNumber = 1;
            var name = default(std.String);
            Module.StringCreate(&name, (sbyte*)System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi("Anna"));
            Module.player = Module.UserCreate((User*)Module.MemoryAllocate(36), &name);
            byte* window = NewWindow(players == 2);
            Module.WindowClassSetPlayer((WindowClass*)window, players, 1);
            server.SetStartPlay(true);
            var before = new[] { server.GetScore1(), server.GetScore2(), server.GetScore3(), server.GetScore4() };
            uint puck = server.GetCurrPuck();
            Module.PuckSetPosition(PuckOf(window), x, z);
            Module.WindowClassPlayNetworked((WindowClass*)window, PuckOf(window));
            var after = new[] { server.GetScore1(), server.GetScore2(), server.GetScore3(), server.GetScore4() };
            for (int n = 1; n <= 4; n++)
                Assert.Equal(before[n - 1] + (defender != 0 && n != defender && n <= players ? 1 : 0), after[n - 1]);
            // A reset raises the current puck counter by one and moves the server's puck near the
            // origin. It happens on a goal or when |z| exceeds 11, as in the two-player row (1,
            // -12) that scores nothing.
            bool reset = defender != 0 || System.Math.Abs(z) > 11;
            Assert.Equal(puck + (reset ? 1u : 0u), server.GetCurrPuck());
            Assert.Equal(reset, System.Math.Abs(server.GetPuckXposition()) < 0.1 && System.Math.Abs(server.GetPuckZposition()) < 0.1);
        }
        finally
        {
            Module.game = null;
        }
    }
}

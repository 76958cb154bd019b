/*
 * Chooses the process role; a client must join the server before ClientStart runs, so an
 * unreachable server ends the program first.
 */
using System;

/// <summary>The program's start: "server" serves the game's Player, anything else starts a client.</summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length > 0 && args[0] == "server")
            return Server.Run(args);
        string server = Settings.Get("server", args);
        try
        {
            Module.Join(Server.Connect(server));
        }
        catch (Exception e) when (e is System.Net.Sockets.SocketException || e is System.Runtime.Remoting.RemotingException)
        {
            Console.Error.WriteLine("Cannot reach the game server at " + server + ": " + e.Message);
            // Only socket and remoting failures end here with code 1; other exceptions still
            // propagate.
            return 1;
        }
        return Module.ClientStart();
    }
}

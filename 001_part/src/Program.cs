using System;

/// <summary>The program's start: "server" serves the game's Player, anything else starts a client.</summary>
static class Program
{
    static int Main(string[] args)
    {
        return Module.ClientStart();
    }
}

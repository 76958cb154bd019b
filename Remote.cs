using System;
using System.Collections;
using System.Configuration;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Tcp;

/// <summary>The settings: Hockey.exe.config's appSettings, each overridden by a "name=value" argument.</summary>
static class Settings
{
    public static string Get(string name, string[] args)
    {
        foreach (string arg in args)
            if (arg.StartsWith(name + "=", StringComparison.Ordinal))
                return arg.Substring(name.Length + 1);
        return ConfigurationManager.AppSettings[name];
    }
}

/// <summary>
/// The server serves the one Player of a game as a well-known singleton on a TCP channel; a client
/// reaches it as tcp://server/Player.
/// </summary>
static class Server
{
    public static TcpChannel Listen(string port, string bindTo, string machineName)
    {
        var properties = new Hashtable { ["port"] = port, ["bindTo"] = bindTo, ["machineName"] = machineName };
        var channel = new TcpChannel(properties, null, null);
        ChannelServices.RegisterChannel(channel, false);
        RemotingConfiguration.RegisterWellKnownServiceType(typeof(Player), "Player", WellKnownObjectMode.Singleton);
        return channel;
    }

    /// <summary>Serves until standard input closes or a line is entered.</summary>
    public static int Run(string[] args)
    {
        string port = Settings.Get("port", args), bindTo = Settings.Get("bindTo", args), machineName = Settings.Get("machineName", args);
        TcpChannel channel = Listen(port, bindTo, machineName);
        Console.WriteLine("Serving the game at tcp://" + machineName + ":" + port + "/Player (bound to " + bindTo + "); enter a line to stop.");
        Console.ReadLine();
        ChannelServices.UnregisterChannel(channel);
        return 0;
    }

    public static Player Connect(string server)
    {
        if (ChannelServices.RegisteredChannels.Length == 0)
            ChannelServices.RegisterChannel(new TcpClientChannel(), false);
        return (Player)Activator.GetObject(typeof(Player), "tcp://" + server + "/Player");
    }
}

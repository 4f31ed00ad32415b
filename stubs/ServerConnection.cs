// Stand-in for the game server.
using System;

public class ServerConnection
{
    public static readonly ServerConnection Instance = new ServerConnection();

    public void SendEquippedItems() { Console.WriteLine("server: equipped items sent"); }
}

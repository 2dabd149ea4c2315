using UnityEngine;

/// <summary>
/// One row of Data/servers: the game server the socket connects to.
/// </summary>
public class Servers
{
	public int id;
	public string address;
	public int port;
}

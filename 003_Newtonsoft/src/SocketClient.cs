using UnityEngine;
using System.Net.Sockets;
using System.Threading;

/// <summary>
/// TCP link to the game server. Everything is static: NetworkManager calls it directly, and every
/// outcome goes back through NetworkManager.AddEvent (0 connected, a negative Package code on a
/// failure, or the command and payload of a received frame).
/// </summary>
public class SocketClient : MonoBehaviour {
	public static bool loggedIn = false;

	static TcpClient client;		// 当前连接，Logout 后为 null

	/// <summary>
	/// Connects on a background thread to the server whose id is Account.loginServerid, else the
	/// first of the server list; the same thread then reads the frames.
	/// </summary>
	public static void SendConnect()
	{
		Servers server = io.dbManager.ServerList[0];
		foreach (Servers s in io.dbManager.ServerList) {
			if (s.id.ToString() == io.dbManager.Account.loginServerid) {
				server = s;
			}
		}
		Close();
		TcpClient tcp = new TcpClient();
		client = tcp;
		Thread thread = new Thread(() => Run(tcp, server.address, server.port));
		thread.IsBackground = true;
		thread.Start();
	}

	public static void ReConnected()
	{
		SendConnect();
	}

	// The connection is closed without reporting a drop, so no reconnect follows.
	public static void Logout()
	{
		Close();
	}

	public static void SendMessage(ByteBuffer buffer)
	{
		TcpClient tcp = client;
		try {
			byte[] bytes = buffer.ToBytes();
			tcp.GetStream().Write(bytes, 0, bytes.Length);
		} catch (System.Exception e) {
			Debug.LogError("socket send failed: " + e.Message);
			NetworkManager.AddEvent((int)Package.DisSend, null);
		}
	}

	static void Close()
	{
		TcpClient tcp = client;
		client = null;
		loggedIn = false;
		if (tcp != null) {
			tcp.Close();
		}
	}

	/// <summary>
	/// Each frame: big-endian Int16 length counting the 4 header bytes, big-endian Int16 command,
	/// then the payload. A link that breaks once connected is reported as interrupted (NetworkManager
	/// then reconnects), and only while this connection is still the current one.
	/// </summary>
	static void Run(TcpClient tcp, string address, int port)
	{
		try {
			tcp.Connect(address, port);
		} catch (System.Exception e) {
			Debug.LogError("socket connect failed: " + e.Message);
			if (client == tcp) {
				client = null;
				NetworkManager.AddEvent((int)Package.exception, null);
			}
			return;
		}
		// A later SendConnect has replaced this connection; that one reports for itself.
		if (client != tcp) {
			tcp.Close();
			return;
		}
		loggedIn = true;
		NetworkManager.AddEvent((int)Package.connected, null);
		try {
			NetworkStream stream = tcp.GetStream();
			byte[] head = new byte[4];
			while (Read(stream, head)) {
				byte[] body = new byte[((head[0] << 8) | head[1]) - 4];
				if (!Read(stream, body)) {
					break;
				}
				NetworkManager.AddEvent((head[2] << 8) | head[3], body);
			}
		} catch (System.Exception) {
		}
		if (client == tcp) {
			Close();
			NetworkManager.AddEvent((int)Package.interrupt, null);
		}
	}

	// Fills the buffer; false when the stream ends first.
	static bool Read(NetworkStream stream, byte[] buffer)
	{
		int count = 0;
		while (count < buffer.Length) {
			int n = stream.Read(buffer, count, buffer.Length - count);
			if (n <= 0) {
				return false;
			}
			count += n;
		}
		return true;
	}
}

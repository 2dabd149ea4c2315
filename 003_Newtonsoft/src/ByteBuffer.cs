using UnityEngine;
using System.IO;

/// <summary>
/// Growable byte writer: NetworkManager appends the length, the command and the payload of one
/// frame, and SocketClient writes the collected bytes to the socket.
/// </summary>
public class ByteBuffer
{
	MemoryStream stream = new MemoryStream();

	public void WriteBytes(byte[] bytes)
	{
		stream.Write(bytes, 0, bytes.Length);
	}

	public byte[] ToBytes()
	{
		return stream.ToArray();
	}
}

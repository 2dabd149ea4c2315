/*
 * Passes socket and HTTP traffic between the network side and Unity's main thread. Incoming
 * packets arrive through the static AddEvent, which also counts reconnect attempts and queues
 * extra reconnect, reconnectFail and reconnectSuccess packets. Update drains the queues every
 * frame, hands each payload to the proto or JSON manager and then raises the receive events. Send
 * frames an outgoing packet, writes it through SocketClient and raises OnSendMessage, which
 * NetworkTips counts to show its waiting indicator.
 */
using UnityEngine;
using ProtoBuf;
using System.Collections;
using System.Collections.Generic;
using System.Text;
/// <summary>
/// 网络链路器
/// </summary>
[RequireComponent(typeof(SocketClient))]
public class NetworkManager : MonoBehaviour {
    /// <summary>
    /// A concurrent queue, so producers on other threads can enqueue while Update dequeues.
    /// </summary>
    static System.Collections.Concurrent.ConcurrentQueue<KeyValuePair<int, byte[]>> sEvents = new System.Collections.Concurrent.ConcurrentQueue<KeyValuePair<int, byte[]>>(); // List of events
	/// <summary>
	/// Keyed by the request string. A numeric key carries an error code, which JsonManager and
	/// NetworkTips treat specially.
	/// </summary>
	static Queue<KeyValuePair<string, byte[]>> sHttpEvents = new Queue<KeyValuePair<string, byte[]>>(); // List of events

	/// <summary>
	/// 网络事件管理
	/// </summary>
	public event ReceiveMessageDelegate OnReceiveMessage;
	public event ReceiveMessageDelegate OnSendMessage;
	public event ReceiveHttpMessageDelegate OnReceiveHttpMessage;
	public event ReceiveHttpMessageDelegate OnSendHttpMessage;

    void Awake()
    {
  
    }

	/// <summary>
	/// Counts disconnect events (negative values) since the last successful connect, and is reset
	/// to 0 when Package.connected arrives.
	/// </summary>
	static int reconnectTimes = 0;		// 重连接次数
	static float checkTimeOutTime = 10f;		// 测试连接超时时间（秒）
	/// <summary>
	/// Times of recent reconnect attempts, which CheckReconnectTime uses as a sliding window.
	/// </summary>
	static List<int> reconnnectedTimeList = new List<int>();		// 因为socket断开重连是一次性尝试几次了，所以做超时判断

	/// <summary>
	/// Set by SendConnect and cleared by Close. After Close, a disconnect is still queued for
	/// listeners but starts no reconnect.
	/// </summary>
	static bool isOn = false;			// 连接失败是否重连
	
    public static void AddEvent(int _event, byte[] data)
	{
		// The raw event is queued first, so listeners see the disconnect or connect before any
		// reconnect packet derived from it.
		sEvents.Enqueue(new KeyValuePair<int, byte[]>(_event, data));

		if (_event < 0) {
						// 线路断开重连
						if (!isOn) {
								return;
						}
						reconnectTimes++;
						// More than 3 attempts, or too many within the time window, queue reconnectFail
						// (give up); otherwise reconnect is queued and a reconnect is started.
						if (reconnectTimes > 3 || !CheckReconnectTime(Utils.SystemTime)) {
								// Once reconnectTimes exceeds 3, the || short-circuits, so
								// CheckReconnectTime records no time for this attempt. The payload
								// carries the attempt count as BitConverter bytes.
								sEvents.Enqueue(new KeyValuePair<int, byte[]>((int)Package.reconnectFail, System.BitConverter.GetBytes(reconnectTimes)));
								return;
						} else {
                                sEvents.Enqueue(new KeyValuePair<int, byte[]>((int)Package.reconnect, System.BitConverter.GetBytes(reconnectTimes)));
								SocketClient.ReConnected();
						}
				} else if (_event == (int)Package.connected) {
						// 连接成功
						if (reconnectTimes > 0) {
                                // Only a connect that follows a broken link reports
                                // reconnectSuccess. The count is cleared, so the next disconnect
                                // starts again at one.
                                sEvents.Enqueue(new KeyValuePair<int, byte[]>((int)Package.reconnectSuccess, System.BitConverter.GetBytes(reconnectTimes)));
								reconnectTimes = 0;
						}
				}
	}

	/// <summary>
	/// 判断是否能继续尝试重连
	/// </summary>
	/// <param name="time"></param>
	/// <returns></returns>
	static private bool CheckReconnectTime(int time){
		// Drops at most one entry, the oldest, and only when it is more than checkTimeOutTime
		// older than now. Example: attempts at 100 and 103 return true; a third at 105 makes three
		// entries and returns false; one at 115 drops 100 but still leaves three, so it returns
		// false.
		if(reconnnectedTimeList.Count>0 && time - reconnnectedTimeList[0] > checkTimeOutTime){
			reconnnectedTimeList.RemoveAt(0);
		}
		reconnnectedTimeList.Add(time);
		if(reconnnectedTimeList.Count>2){
			return false;
		}
		return true;
	}

    public static void AddHttpEvent(string _event, byte[] data)
	{
		sHttpEvents.Enqueue(new KeyValuePair<string, byte[]>(_event, data));
	}
	
    // Update is called once per frame
    void Update()
    {
        // Handlers run only after the payload has been passed to io.protoManager.Deserialize.
        if (sEvents.Count > 0)
        {
            while (sEvents.Count > 0)
            {
                KeyValuePair<int, byte[]> _event;
                sEvents.TryDequeue(out _event);
                io.protoManager.Deserialize(_event.Key, _event.Value);

                Package pack = (Package)_event.Key;
                
                if (OnReceiveMessage != null)
                {
                    OnReceiveMessage(pack);
                }

                // Clears the send time for this packet kind once a reply of the same kind arrives.
                if (waiting.ContainsKey(pack))
                {
                    waiting.Remove(pack);
                }
            }
        }

		if (sHttpEvents.Count > 0)
		{
			while (sHttpEvents.Count > 0)
			{
				KeyValuePair<string, byte[]> _event = sHttpEvents.Dequeue();
                // JSON handling runs before OnReceiveHttpMessage, in the same order as the socket
                // path.
                io.JsonManager.Deserialize(_event.Key, _event.Value);
				
				if (OnReceiveHttpMessage != null)
				{
					OnReceiveHttpMessage(_event.Key);
				}
			}
		}
    }

    // ready ?
    public bool IsNetworkConnected
    {
        // Reports SocketClient's login flag. Send checks the same flag and connects instead of
        // sending while it is false.
        get { return SocketClient.loggedIn; }
    }

    // clean socket connection
    public void Close()
    {
		SocketClient.Logout();
		// Clearing isOn means a later disconnect event is not followed by a reconnect attempt.
		isOn = false;
    }

    int count;
    /// <summary>
    /// Maps each packet kind to its realtimeSinceStartup at send. Update removes an entry when that
    /// kind is received.
    /// </summary>
    Dictionary<Package, float> waiting = new Dictionary<Package, float>();
	public ProtoModelSerializerCreator serizlizer = new ProtoModelSerializerCreator();
	
    /// <summary>
    /// just send connect signal 
    /// </summary>
    public void SendConnect()
    {
		Debug.Log(" send connect " );
		// Setting isOn here is what allows AddEvent to start reconnects after a later disconnect.
		isOn = true;
        SocketClient.SendConnect();

        if (OnSendMessage != null)
        {
            // Reported as Package.connected, so NetworkTips waits for the matching connected event
            // from AddEvent.
            OnSendMessage(Package.connected);
        }
    }    

    void OnDestroy()
    {
        Debug.Log("~NetworkManager was destroy");
    }

    /// <summary>
    /// Sends a message through the socket.
    /// </summary>
    public void Send(Package packCmd, byte[] buffer)
    {
        if (SocketClient.loggedIn == false)
        {
            // When not logged in, the payload is dropped and only a connect is started, so callers
            // must send again after connecting.
            SendConnect();
            return;
        }

		Debug.Log (" Send Net data  :                " + packCmd);
		
        ByteBuffer writer = new ByteBuffer();
		
		// Frame layout is a 2-byte length counting the 4 header bytes plus the payload, then the
		// 2-byte command, then the payload. Each short is reversed from the host's BitConverter
		// order, which gives big-endian on little-endian hosts. Example: a 10-byte payload gives
		// length 14, sent as 00 0E. The Int16 cast wraps for payloads over 32763 bytes.
		int length = buffer == null ? 0 : buffer.Length;
		byte[] lengthByte = System.BitConverter.GetBytes((System.Int16)(length + 4));
		System.Array.Reverse(lengthByte);
		writer.WriteBytes(lengthByte);
		lengthByte = System.BitConverter.GetBytes((System.Int16)packCmd);
		System.Array.Reverse(lengthByte);
		writer.WriteBytes(lengthByte);
		if(buffer!=null){
			writer.WriteBytes(buffer);
		}

        
        // set socket
        SocketClient.SendMessage(writer);

        // time alarm
        if (waiting.ContainsKey(packCmd))
        {
            waiting.Add(packCmd, Time.realtimeSinceStartup);
        }

        // msg
        if (OnSendMessage != null)
        {
            // Raised only for packets that were written. The branch for a missing login reports
            // Package.connected through SendConnect instead.
            OnSendMessage(packCmd);
        }
    }

	public void GetHttp(string url, byte[] buff)
	{
	}
	
	public void PostHttp(string url, byte[] buff)
	{
	}
}

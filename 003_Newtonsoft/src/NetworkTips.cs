/*
 * Shows a waiting indicator while requests sent through NetworkManager await replies. Each sent
 * socket packet kind or HTTP key raises a count in its own dictionary and shows tipsSprite. Each
 * matching reply lowers the count, and the sprite hides when that dictionary empties or an error
 * event arrives. Start subscribes after creating the dictionaries, so they exist before any event.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 网络连接失败提示功能
/// </summary>
public class NetworkTips : MonoBehaviour {
	public GameObject tipsSprite;			// 转圈圈图片

    // 等待服务器返回
    Dictionary<Package, int> waitingReceiveMessage;

    // 等待服务器返回
    Dictionary<string, int> waitingReceiveHttpMessage;
	
	void Start () {
        waitingReceiveMessage = new Dictionary<Package, int>();
        waitingReceiveHttpMessage = new Dictionary<string, int>();

        tipsSprite.SetActive(false);

        NetworkManager _network = io.networkManager;

        _network.OnSendMessage += new ReceiveMessageDelegate(Send);
        _network.OnSendHttpMessage += new ReceiveHttpMessageDelegate(Send);
        _network.OnReceiveMessage += new ReceiveMessageDelegate(Receive);
        _network.OnReceiveHttpMessage += new ReceiveHttpMessageDelegate(Receive);
    }
    
    /// <summary>
    /// 发送
    /// </summary>
    /// <param name="pack"></param>
    void Send(Package pack)
    {
		// Battle packets are never counted and never show the indicator.
		if (pack == Package.battle) {
						return;
				}

        // Counts stack. Example: sending A twice gives a count of 2; the first reply leaves 1 with
        // the sprite still on, and the second removes A.
        if (waitingReceiveMessage.ContainsKey(pack))
        {
            waitingReceiveMessage[pack]++;
        }
        else
        {
            waitingReceiveMessage.Add(pack, 1);
        }

        tipsSprite.SetActive(true);
    }

    /// <summary>
    /// 发送
    /// </summary>
    /// <param name="pack"></param>
    void Send(string pack)
    {
        if (waitingReceiveHttpMessage.ContainsKey(pack))
        {
            waitingReceiveHttpMessage[pack]++;
        }
        else
        {
            waitingReceiveHttpMessage.Add(pack, 1);
        }

        tipsSprite.SetActive(true);
    }

    /// <summary>
    /// 接收
    /// </summary>
    /// <param name="pack"></param>
    void Receive(Package pack)
    {
        // 以负数命名的包是超时、连接失败等错误
        if ((int)pack < 0)   // error
        {
            // Any negative package, which AddEvent uses for a broken link, clears every socket
            // wait at once so the indicator does not stay on.
            waitingReceiveMessage.Clear();
            tipsSprite.SetActive(false);
            return;
        }

        if (waitingReceiveMessage.ContainsKey(pack))
        {
            if (--waitingReceiveMessage[pack] <= 0)
            {
                waitingReceiveMessage.Remove(pack);
            }
        }

        // This check runs even when the reply had no entry, so any reply can hide the sprite once
        // nothing is waiting. HTTP waits are not considered here.
        if (waitingReceiveMessage.Count == 0)
        {
            tipsSprite.SetActive(false);
        }
    }

    /// <summary>
    /// 接收
    /// </summary>
    /// <param name="pack"></param>
    void Receive(string pack)
    {
		int iPack = 0;
		// A numeric HTTP key is an error code; it clears the socket waits and the HTTP waits.
		if (int.TryParse (pack, out iPack)) {
						waitingReceiveMessage.Clear ();
						waitingReceiveHttpMessage.Clear ();
						tipsSprite.SetActive (false);
						return;
				}

		if (waitingReceiveHttpMessage.ContainsKey (pack)) {
			if (--waitingReceiveHttpMessage [pack] <= 0) {
				waitingReceiveHttpMessage.Remove (pack);
			}
		}

        // Only the HTTP counts are checked here; the socket path checks its own counts.
        if (waitingReceiveHttpMessage.Count == 0)
        {
            tipsSprite.SetActive(false);
        }
    }
}

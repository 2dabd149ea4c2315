/*
 * Keeps recent world and guild chat as coloured display strings and tells listeners which channel
 * changed. NetworkManager calls ReceiveMessage for each decoded packet. Chat and chatList replies
 * are read from io.dbManager, formatted by AddLog into a capped queue, and then OnChatLogChange is
 * raised. Awake must build the queues before Start subscribes, because packets can arrive from the
 * next frame on.
 */
using UnityEngine;
using proto;
using ProtoBuf;

public class ChatManager : MonoBehaviour 
{
    /// <summary>
    /// Applied to both WorldChatLog and GuildChatLog after every AddLog call.
    /// </summary>
    const int MAX_CHAT_LOG_COUNT = 30;      // 聊天记录最大数

    private void Awake()
    {
        WorldChatLog = new System.Collections.Queue();
        GuildChatLog = new System.Collections.Queue();
        PrivateChatLog = new System.Collections.Queue();
    }

    // Use this for initialization
    private void Start()
    {
        // Nothing in this class ever removes this subscription.
        io.networkManager.OnReceiveMessage += ReceiveMessage;
    }

    /// <summary>
    /// Raised with ChatType.world or ChatType.guild after new lines are stored, so a UI can re-read
    /// the matching queue.
    /// </summary>
    public event OneParamaterDelegate<ChatType> OnChatLogChange;

    void ReceiveMessage(Package msg)
    {
        switch (msg)
        {
            case Package.chat:
                {
                    // The stored reply is cleared after use, so each chat packet is added only
                    // once.
                    AddChatLog(io.dbManager.ChatReply);
                    io.dbManager.ChatReply = null;
                    break;
                }
            case Package.chatList:
                {
                    AddChatLogList(io.dbManager.ChatListReply.list);
                    io.dbManager.ChatListReply = null;
                    break;
                }
        }
    }
    public System.Collections.Queue WorldChatLog { get; set;}   // world chat

    public System.Collections.Queue GuildChatLog { get; set; }  // guild chat

    public System.Collections.Queue PrivateChatLog { get; set; }    // private chat

    /// <summary>
    /// receive chat log from network
    /// </summary>
    /// <param name="reply"></param>
    void AddChatLog(chat_reply reply)
    {
        // With the CloseChat setting on, incoming lines are dropped rather than hidden, and no
        // change event fires.
        if (io.dbManager.IsGameSettingOpen(GameSettingType.CloseChat)) 
        {
            return;
        }

        AddLog(reply);

        // refresh
        if (OnChatLogChange != null)
        {
            // Only world and guild channels raise the event. A line from any other channel is
            // still stored in WorldChatLog by AddLog, but no listener is told.
            if (reply.channel == (int)ChatType.world)
            {
                OnChatLogChange(ChatType.world);
            }
            else if (reply.channel == (int)ChatType.guild)
            {
                OnChatLogChange(ChatType.guild);
            }
        }
    }

    // receive chat log list from network
    void AddChatLogList(System.Collections.Generic.List<chat_reply> replyList)
    {
        if (io.dbManager.IsGameSettingOpen(GameSettingType.CloseChat))
        {
            return;
        }

        if (replyList == null || replyList.Count == 0)
        {
            return;
        }

        // The first entry decides the channel for the whole list. A world or guild list replaces
        // that queue's contents, while any other channel appends to the world queue without
        // clearing it.
        switch ((ChatType)replyList[0].channel)
        {
            case ChatType.world:
                {
                    WorldChatLog.Clear();
                    break;
                }
            case ChatType.guild:
                {
                    GuildChatLog.Clear();
                    break;
                }
        }

        // Each entry goes through AddLog, so null entries are skipped and the cap of 30 is applied
        // one line at a time, keeping the newest lines.
        for (int i = 0; i < replyList.Count; i++)
        {
            AddLog(replyList[i]);
        }

        // refresh
        if (OnChatLogChange != null)
        {
            // The refresh reports guild for guild chat and world for any other channel.
            OnChatLogChange(replyList[0].channel == (int)ChatType.guild ? ChatType.guild : ChatType.world);
        }
    }

    // add log to queue
    void AddLog(chat_reply reply)
    {
        if (reply == null) 
        {
            return;
        }

        System.Collections.Queue queue;
        // guild filter
        if (reply.channel == (int)ChatType.guild) 
        {
            queue = GuildChatLog;
            if (reply.id == io.dbManager.PlayerInfo.id)
            {
                // self
                queue.Enqueue(Colour.violet + io.dbManager.GetText(200090) + "[-]" + Colour.green + reply.name + "[-]" + Colour.black + "：" + reply.content + "[-]");
            }
            else
            {
                // others
                queue.Enqueue(Colour.violet + io.dbManager.GetText(200090) + "[-]" + Colour.black + reply.name + "：" + reply.content + "[-]");
            }
        }
        else
        {
            // Every channel except guild lands here, with the player's own name shown in dark
            // green.
            queue = WorldChatLog;
            if (reply.id == io.dbManager.PlayerInfo.id)
            {
                // self
                queue.Enqueue(Colour.darkGreen + reply.name + "[-]" + Colour.black + "：" + reply.content + "[-]");
            }
            else
            {
                // others
                queue.Enqueue(Colour.black + reply.name + "：" + reply.content + "[-]");
            }
        }

        // limit log count
        for (int i = MAX_CHAT_LOG_COUNT; i < WorldChatLog.Count; i++)
        {
            // Trimming follows every single add, so a queue holds at most 31 entries here, and one
            // Dequeue drops the oldest line to bring it back to 30.
            WorldChatLog.Dequeue();
        }

        for (int i = MAX_CHAT_LOG_COUNT; i < GuildChatLog.Count; i++)
        {
            GuildChatLog.Dequeue();
        }
    }
}

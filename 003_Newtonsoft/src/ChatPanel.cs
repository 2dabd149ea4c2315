using UnityEngine;
using proto;

/// <summary>
/// Chat: ChatManager's log of the channel chosen (world or guild), redrawn when that log changes;
/// what the player writes goes out on that channel.
/// </summary>
public class ChatPanel : BasePanel
{
    public UILabel log;
    public UIInput input;
    public UIToggle guild;

    private ChatType channel = ChatType.world;

    public override void InitUIData()
    {
        io.chatManager.OnChatLogChange += Refresh;
        // Chat switched back on in the settings marks the list for refresh.
        io.dbManager.CheckDataRefresh(RefreshDataType.chatList);
        Refresh(channel);
    }

    public override void DestroyUIData()
    {
        io.chatManager.OnChatLogChange -= Refresh;
    }

    /// <summary>
    /// The channel toggle: the guild log while it is on, else the world log.
    /// </summary>
    public void ClickChannel()
    {
        channel = guild.value ? ChatType.guild : ChatType.world;
        Refresh(channel);
    }

    public void ClickSend()
    {
        if (input.value == string.Empty)
        {
            return;
        }
        chat_request request = new chat_request();
        request.channel = (int)channel;
        request.content = input.value;
        io.networkManager.Send(Package.chat, io.protoManager.Serialize(request));
        input.value = string.Empty;
    }

    void Refresh(ChatType type)
    {
        if (type != channel)
        {
            return;
        }
        System.Collections.Queue queue = channel == ChatType.guild ? io.chatManager.GuildChatLog : io.chatManager.WorldChatLog;
        log.text = string.Join("\n", queue.ToArray());
    }
}

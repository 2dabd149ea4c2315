using System.Collections.Generic;
using UnityEngine;
using proto;

/// <summary>
/// The guild screen, opened by HomePanel.ClickUnion. It hosts MyUnion, the player's guild, filled
/// again on each show; without a guild (none yet, or cleared on leaving) MyUnion stays hidden and
/// the screen lists DBManager.glist instead, one UnionListItem row a guild, filled again when a
/// guild list or a guild search comes back.
/// </summary>
public class UnionPanel : BasePanel
{
    public MyUnion myUnion;
    public NGUIGridPopulator guildList;

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        pb_guild_info guild = io.dbManager.GuildInfo;
        bool inGuild = guild != null && guild.guild_id > 0;
        myUnion.gameObject.SetActive(inGuild);
        guildList.gameObject.SetActive(!inGuild);
        if (inGuild)
        {
            myUnion.Refresh();
        }
        else
        {
            SetList();
        }
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void SetList()
    {
        List<IDataHolder> data = new List<IDataHolder>();
        foreach (pb_guild_list_one one in io.dbManager.glist)
        {
            data.Add(UnionRankPanel.ListItemData(one));
        }
        guildList.Populate(data);
    }

    private void ReceiveMessage(Package type)
    {
        if ((type == Package.guild_list_request || type == Package.guild_search_request) && guildList.gameObject.activeSelf)
        {
            SetList();
        }
    }
}

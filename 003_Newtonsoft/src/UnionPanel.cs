using UnityEngine;
using proto;

/// <summary>
/// The guild screen, opened by HomePanel.ClickUnion. It hosts MyUnion, the player's guild, filled
/// again on each show; without a guild (none yet, or cleared on leaving) MyUnion stays hidden.
/// </summary>
public class UnionPanel : BasePanel
{
    public MyUnion myUnion;

    public override void InitUIData()
    {
        pb_guild_info guild = io.dbManager.GuildInfo;
        bool inGuild = guild != null && guild.guild_id > 0;
        myUnion.gameObject.SetActive(inGuild);
        if (inGuild)
        {
            myUnion.Refresh();
        }
    }
}

using System.Collections.Generic;
using UnityEngine;
using proto;

/// <summary>
/// The group battle team, opened by HomePanel.ClickBattleList: it asks for the team's members and
/// shows one GroupBattleItem row a member (the rows kick a member and open his info); rows past
/// the team are hidden. After a kick the members are asked for again.
/// </summary>
public class GroupBattleListPanel : BasePanel
{
    public List<GroupBattleItem> items;

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        GetMembers();
    }

    private void GetMembers()
    {
        io.networkManager.Send(Package.teamMembersReply, io.protoManager.Serialize(new gb_team_members_request()));
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void UpdateUI()
    {
        List<pb_gb_team_member_info> members = io.dbManager.TeamMembersReply.members;
        for (int i = 0; i < items.Count; i++)
        {
            items[i].gameObject.SetActive(i < members.Count);
            if (i >= members.Count)
            {
                continue;
            }
            pb_gb_team_member_info member = members[i];
            items[i].SetData(new GroupBattleItem.GroupBattleItemData
            {
                id = member.id, name = member.name, union = string.Empty, fightForce = member.fight_force,
                icon = "career" + member.career + member.sex, career = "career" + member.career, skillList = member.skill_ids
            });
        }
    }

    private void ReceiveMessage(Package type)
    {
        if (type == Package.teamMembersReply)
        {
            UpdateUI();
        }
        // A member kicked: the team is asked for again.
        if (type == Package.kickMemberReply && io.dbManager.KickMemberReply.result == 1)
        {
            GetMembers();
        }
    }
}

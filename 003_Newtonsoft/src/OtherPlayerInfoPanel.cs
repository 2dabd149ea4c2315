using System.Collections.Generic;
using UnityEngine;
using proto;

/// <summary>
/// Another player's worn items: one EquipmentOrtherPanelRolePrefab slot a subtype, read from
/// DBManager.PlayerOtherInfoReply. Shown with a player id (ArenaLogItem, GroupBattleItem) it asks
/// for that player first; shown with null (ArenaPanel, once the reply is stored) it shows the reply.
/// </summary>
public class OtherPlayerInfoPanel : BasePanel
{
    public List<EquipmentOrtherPanelRolePrefab> EquipmentOrtherPanelRolePrefabs;

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        if (Param != null)
        {
            player_other_info_request r = new player_other_info_request();
            r.player_id = (int)Param;
            io.networkManager.Send(Package.playerOtherInfo, io.protoManager.Serialize(r));
        }
        else
        {
            UpdateUI();
        }
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void UpdateUI()
    {
        foreach (EquipmentOrtherPanelRolePrefab slot in EquipmentOrtherPanelRolePrefabs)
        {
            slot.UpdateEquipmentPanelRolePrefab();
        }
    }

    private void ReceiveMessage(Package type)
    {
        if (type == Package.playerOtherInfo)
        {
            UpdateUI();
        }
    }
}

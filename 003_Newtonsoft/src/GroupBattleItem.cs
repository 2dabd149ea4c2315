/*
 * Shows one team member in a group battle lineup, with icon, name, union, power and a pooled row
 * of skill icons, and lets the player kick that member or view their profile. SetData stores the
 * data and rebuilds the skill icons. The kick flow parses the kick cost list from game options as
 * JSON and shows an OK/Cancel dialog with the price. On confirmation it sends a kick request
 * unless ConvertGoldPanel returns true.
 */
using System.Collections.Generic;
using UnityEngine;
using proto;
using Newtonsoft.Json.Linq;
public class GroupBattleItem : MonoBehaviour
{
    public UISprite icon;
    public UILabel roleName;
    public UILabel union;
    public Transform skillRootTrans;
    public UITable rootTabel;
    public GameObject captain;
    public UISprite career;
    public GameObject kick;
    public UILabel battlePower;
    public UILabel battlePowerLabel;
    
    private GameObject skillPrefabs;
    private List<GameObject> skillList;
    private int curCount;
    private DBManager db;
    private GroupBattleItemData data;

    public struct GroupBattleItemData
    {
        public int id;
        public string icon;
        public string name;
        public string union;
        public string career;
        public OneParamaterDelegate<int> clickCallBack;
        public int fightForce;
        public List<int> skillList;
    }

    private void Awake()
    {
        db = io.dbManager;

        skillPrefabs = io.LoadPrefab("Prefabs/GroupBattleSkillPrefab") as GameObject;
        skillList = new List<GameObject>();
    }

    public void SetData(GroupBattleItemData data)
    {
        this.data = data;
        icon.spriteName = data.icon;
        roleName.text = data.name;
        union.text = data.union;
        battlePower.text = data.fightForce.ToString();
        battlePowerLabel.text = db.GetText(111);
        // The player's own row, matched by comparing name with the player's nick, hides kick and
        // shows the captain marker; every other row shows kick.
        kick.SetActive(true);
        captain.SetActive(false);
        if (data.name == db.PlayerInfo.nick)
        {
            kick.SetActive(false);
            captain.SetActive(true);
        }

        ClearListData();
        if (data.skillList != null)
        {
            foreach (int skill in data.skillList)
            {
                AddData(skill);    
            }
            rootTabel.Reposition();    
        }
    }

    private void AddData(int id)
    {
        // Skill icon objects are cloned only when the pool is used up and are named by position;
        // for example, the third becomes "3skillItem".
        if (curCount >= skillList.Count)
        {
            GameObject obj = Instantiate(skillPrefabs) as GameObject;
            obj.name = (curCount + 1).ToString() + "skillItem";
            Transform trans = obj.transform;
            trans.parent = skillRootTrans;
            trans.localPosition = Vector3.zero;
            trans.localScale = Vector3.one;
            skillList.Add(obj);
        }

        skillList[curCount].SetActive(true);

        BaseSkill skill = io.dbManager.GetSkill(id);
        skillList[curCount].GetComponent<UISprite>().spriteName = skill.icon;
        curCount++;
    }

    private void ClearListData()
    {
        for (int i = 0; i < skillList.Count; i++)
        {
            skillList[i].gameObject.SetActive(false);
        }

        curCount = 0;
    }

    public void ClickKick()
    {
        GameOptions gameOptions = db.GameOptionContainer;

        OkCancelParameters okCancelParameters = new OkCancelParameters();
        okCancelParameters.title = db.GetText(11040);

        // kick_team_member_costs is a JSON array indexed by kick_num, and the last cost repeats
        // once kick_num passes its end. For example, costs [10,20,50] with kick_num 5 show 50.
        JArray jArray = JArray.Parse(gameOptions.kick_team_member_costs);

        if (db.TeamMembersReply.kick_num < jArray.Count)
        {
            okCancelParameters.content = string.Format(db.GetText(579), jArray[db.TeamMembersReply.kick_num]);
        }
        else
        {
            okCancelParameters.content = string.Format(db.GetText(579), jArray[jArray.Count - 1]);
        }
        

        okCancelParameters.callBack = OkCancelDialogCallBack;

        io.panelManager.ShowPanel("OkCancelDialog", okCancelParameters);
    }

    /// <summary>
    /// Recomputes the same cost as ClickKick, so both must index the array the same way for the
    /// confirmed price to match the one shown.
    /// </summary>
    private void OkCancelDialogCallBack(bool isOk)
    {
        if (!isOk)
        {
            return;
        }
        GameOptions gameOptions = db.GameOptionContainer;
        JArray jArray = JArray.Parse(gameOptions.kick_team_member_costs);
        if (db.TeamMembersReply.kick_num < jArray.Count)
        {
            // A true result from ConvertGoldPanel stops here, and no request or report is sent.
            if (io.protoManager.ConvertGoldPanel(jArray[db.TeamMembersReply.kick_num].ToObject<int>(), string.Empty))
            {
                return;
            }

            gb_kick_member_request req = new gb_kick_member_request();
            req.id = data.id;
            // The request carries the member id from SetData and is sent as
            // Package.kickMemberReply.
            io.networkManager.Send(Package.kickMemberReply,io.protoManager.Serialize(req));

            //Td
            io.TalkingData.GroupBattleKickmember(db.PlayerInfo.level, jArray[db.TeamMembersReply.kick_num].ToObject<int>(), db.Account.loginServerid);
        }
        else
        {
            if (io.protoManager.ConvertGoldPanel(jArray[jArray.Count - 1].ToObject<int>(), string.Empty))
            {
                return;
            }

            gb_kick_member_request req = new gb_kick_member_request();
            req.id = data.id;
            io.networkManager.Send(Package.kickMemberReply, io.protoManager.Serialize(req));
            //Td
            io.TalkingData.GroupBattleKickmember(db.PlayerInfo.level, jArray[jArray.Count - 1].ToObject<int>(), db.Account.loginServerid);
        }
    }

    public void ClickOtherPlayer()
    {
        io.panelManager.ShowPanel("OtherPlayerInfoPanel", data.id);
    }
}

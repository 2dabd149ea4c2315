/*
 * Shows one growth-gift row. DoSetData unwraps the GpaInfo, and InitGiftPackagePrefab picks the
 * progress or cell view by state and names the object after the state and gift id. It then writes
 * the gift description and fills one AwardIcon per award from the goods, equipment or hero tables,
 * hiding unused icons. ButtonCallBack sends the claim request for the stored gift's type.
 */
using System.Collections.Generic;
using proto;
using UnityEngine;


/// <summary>
/// 右边奖励图标数据
/// </summary>
public class AwardIconData
{
    public string color;       //头像颜色

    public string namef;       //使用量

    public string desc;        //奖励描述

    public string num;         //奖励数量

    public string icon;       //头像

}

/// <summary>
/// 成长礼包iconGrid预设物体
/// </summary>
public class GpaAwardPrefab : NGUIPopulatorBaseItem
{
    /// <summary>
    /// The gift being shown, kept so ButtonCallBack can send its type.
    /// </summary>
    private pb_gpa_info actinfo;

    public GameObject Progress;

    public UILabel cell;

    public UILabel des;

    public List<AwardIcon> AwardIconList;//右边奖励列表

    private DBManager db;   //数据层

    #region Method
    protected override void DoSetData(IDataHolder data)
    {
        GpaInfo data_ = data as GpaInfo;
        InitGiftPackagePrefab(data_.info);
    }

    public void InitGiftPackagePrefab(pb_gpa_info info)
    {
        db = io.dbManager;
        actinfo = info;
        if (actinfo.state == 1)
        {
            Progress.SetActive(true);
            cell.gameObject.SetActive(false);
            // The object name carries the state: gift id 7 gives 10007 when the state is 1 and
            // 20007 otherwise.
            gameObject.name = (10000 + info.gpa_cur_id).ToString();
        }
        else
        {
            Progress.SetActive(false);
            cell.gameObject.SetActive(true);
            gameObject.name = (20000 + info.gpa_cur_id).ToString();
        }

        des.text = db.GrowupGiftList[info.gpa_cur_id].desc; //奖励信息
        int i = 0;
        // A reward id may match the goods, equipment and hero tables; each later match overwrites
        // the icon. Only goods have a description.
        for (; i < db.GrowupGiftList[info.gpa_cur_id].award.Count; i++)
        {
            // AwardIconList must have at least as many entries as the gift has awards.
            Awards item = db.GrowupGiftList[info.gpa_cur_id].award[i];
            if (db.GetGoods(item.id) != null)
            {
                AwardIconList[i].icon.spriteName = db.GetGoods(item.id).icon;
                AwardIconList[i].num.text = "x" + item.num;
                AwardIconList[i].color.spriteName = "color" + db.GetGoods(item.id).color;
                AwardIconList[i].nameLabel.text = db.GetGoods(item.id).name;
                AwardIconList[i].desc = db.GetGoods(item.id).desc;
            }

            if (db.GetEquipment(item.id) != null)
            {
                AwardIconList[i].icon.spriteName = db.GetEquipment(item.id).icon;
                AwardIconList[i].num.text = "x" + item.num;
                AwardIconList[i].color.spriteName = "color" + db.GetEquipment(item.id).color;
                AwardIconList[i].nameLabel.text = db.GetEquipment(item.id).name;
            }

            if (db.GetFellowInfo(item.id) != null)
            {
                AwardIconList[i].icon.spriteName = db.GetFellowInfo(item.id).icon;
                AwardIconList[i].num.text = "x" + item.num;
                AwardIconList[i].color.spriteName = "color" + db.GetFellowInfo(item.id).color;
                AwardIconList[i].nameLabel.text = db.GetFellowInfo(item.id).name;
            }
        }

        // i continues from the award count, so with 3 awards and 5 icons, icons 3 and 4 are
        // hidden.
        for (; i < AwardIconList.Count; i++)
        {
            Debug.LogError(i);
            AwardIconList[i].gameObject.SetActive(false);
        }
    }

    public void ButtonCallBack()
    {
        // The reply arrives as Package.getgpaaward, which GpaAwardPanel handles by refreshing the
        // list and showing the rewards.
        get_gpa_award_request request = new get_gpa_award_request();
        request.gpa_type = actinfo.gpa_type;
        io.networkManager.Send(Package.getgpaaward, io.protoManager.Serialize(request));

    }
    #endregion
}

/*
 * Holds the plain data objects that panels hand to their list items, plus two small view
 * components. The IDataHolder classes only carry values; the creator fills them and the item's
 * SetData reads them. HeroAddBookPrefab is a slot for a star-up book: clicking it hands the book
 * back through a callback and takes that book's experience off the progress label.
 * ClickBookCallBack puts a returned book into the first free slot, within the player's remaining
 * daily star attempts. AttributeLabelTabel keeps a pool of attribute labels that it reuses between
 * calls.
 */
using UnityEngine;
using System;
using System.Collections.Generic;
using proto;
using client;
#region Hero_Panel
#region HeroList
/// <summary>
/// One lineup entry as filled by InitTeamPanel; index is the fellow's team index and callback is
/// run by the move button of the list item.
/// </summary>
public class HeroInfo : IDataHolder
{
    public string icon;//icon
    public int color;
    public string name;
    public int carrer;
    public int hp;
    public int mp;
    public int battlePower;
    public int star;
    public int level;
    public int minDamage;
    public int maxDamage;
    /// <summary>
    /// Skill ids per slot, defaults from the definition with learned skills written over them.
    /// </summary>
    public List<int> skillInfos;
    public int index;
    public int id;
    public pb_fellow_info heroInfo;
    public OneParamaterDelegate<HeroListPrefab> callback;
}
#endregion HeroList
#region HeroTakeField
public class HeroTakeInfo : IDataHolder
{
    public int id;
    public string icon;
    public int color;
    public int level;
    public int carrer;
    public string battlePower;
    public List<int> skillIds;
    public HashSet<int> toggleState;
    public Action callback;
}
#endregion HeroTakeField
#region HeroSeting
public class HeroFragInfo : IDataHolder
{
    public int tid;
    public string icon;
    public string name;
    public int star;
    public int color;
    public int carrer;
    public int frag;
    public int need;
    public List<int> skillList;
    public OneParamaterDelegate<HeroTakeInfo> callback;
}
#endregion HeroSeting
#region HeroSelect
public class HeroSelectInfo : IDataHolder
{
    public int id;
    public string icon;
    public string name;
    public int level;
    public int star;
    public int color;
    public HashSet<int> toggleState;
    public NullParamaterDelegate callback;
}
#endregion
#region HeroSelectGood
public class HeroSelectGoodsInfo : IDataHolder
{
    public int id;
    public string icon;
    public string name;
    public int num;
    public int color;
    public Dictionary<int, int> toggleState;
    public NullParamaterDelegate callback;
}
#endregion
#region Mythical_Panel
public class SpecialEquipment : IDataHolder
{
    public pb_special_make_list_one one;
}
#endregion Mythical_Panel
#region GpaPanel
public class GpaInfo : IDataHolder
{
    public pb_gpa_info info;
}
#endregion
#region EventPanel
public class EventAwardItemInfo : IDataHolder
{
    public pb_activity_cell_info activeinfo;
}
#endregion
#region Rank
public class RankItemInfo : IDataHolder
{
    public int id;
    public string name;
    public string icon;
    public int color;
    public int level;
    public int rank;
    public string guild;
    public int battle;
    public string title;
    public string content;
    public int carrer;
}
#endregion
public class CrystalRankInfo : IDataHolder
{
    public int rank_type;
    public int id;
    public string name;
    public string reward;
    public string unionMemberReward;
    public string bonus;
    public int level;
    public int maxRound;
    public int round;
    public int rank;
    public int career;
    public string icon;
    public int sex;
}
#endregion Hero_Panel
/// <summary>
/// One grid row for the hero panel: type 1 is a backpack row using backInfo, type 2 a header with
/// no data, type 3 a compose row using makeInfo. Both lists start empty, so callers can Add
/// straight away.
/// </summary>
public class NewHeroInfo : IDataHolder
{
    public int type;
    public List<HeroMakeInfo> makeInfo = new List<HeroMakeInfo>();
    public List<pb_fellow_info> backInfo = new List<pb_fellow_info>();
}

#region AstralPanel
public class EquipChooseInfo : IDataHolder
{
    public com_pb_goods_info info;
    public int id;
}
#endregion
#region bag
public class GoodInfo : IDataHolder
{
    public com_pb_goods_info info;
}

#endregion
public class DailyActivityInfo : IDataHolder
{
    public pb_daily_activity info;
}

#region NewHero

public class HeroAddBookPrefab : MonoBehaviour
{
    public struct HeroAddBookPrefabData
    {
        public int id;
        public int tid;
        public string color;
        public string icon;
        public bool seleced;
        public OneParamaterDelegate<HeroBookPrefab.HeroBookPrefabData> callBack;
    }

    public int id;
    public int tid;
    public UISprite icon;
    public UISprite color;
    public bool isSeleced;
    public HeroRaiseAstralPanel heroRaiseAstralPanel;
    public UISprite expSpritef;
    public UILabel expContent;
    private HeroAddBookPrefabData data;

    /// <summary>
    /// Copies the data and shows it; the frame sprite name is "color" followed by the colour
    /// string, e.g. "color1" for an empty slot.
    /// </summary>
    public void SetData(HeroAddBookPrefabData data)
    {
        this.data = data;
        id = data.id;
        tid = data.tid;
        icon.spriteName = data.icon;
        color.spriteName = "color" + data.color;
        isSeleced = data.seleced;
    }

    /// <summary>
    /// Does nothing for an empty slot (tid 0). For a filled slot it offers the book back through
    /// callBack with ClickBookCallBack attached, then lowers the progress by this book's experience
    /// and clears the slot.
    /// </summary>
    public void ClickAddBookButton()
    {
        DBManager db = io.dbManager;
        if (data.tid > 0)
        {
            if(data.callBack!=null)
            {
                HeroBookPrefab.HeroBookPrefabData bookData;
                bookData = new HeroBookPrefab.HeroBookPrefabData();
                bookData.callBack = ClickBookCallBack;
                bookData.icon = data.icon;
                bookData.id = data.id;
                bookData.tid = data.tid;
                bookData.color = data.color;
                data.callBack(bookData);
            }
            pb_fellow_info parameter = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().parameters;
            // Expects the label as "current/need". Example: "120/300" with a book providing 50
            // becomes "70/300", with a fill of 70/300, about 0.23.
            string[] content = expContent.text.Split('/');
            expSpritef.fillAmount = (int.Parse(content[0]) - db.GetFellowStarBook(data.tid).exp_provide) * 1f / db.GetFellowStar(parameter.star).exp_need;
            expContent.text = (int.Parse(content[0]) - db.GetFellowStarBook(data.tid).exp_provide) + "/" + db.GetFellowStar(parameter.star).exp_need;
            // An empty slot has ids 0, colour "1", no icon and is not selected, which
            // ClickAddBookButton then treats as empty.
            HeroAddBookPrefabData emptySlot;
            emptySlot = new HeroAddBookPrefabData();
            emptySlot.id = 0;
            emptySlot.tid = 0;
            emptySlot.color = "1";
            emptySlot.icon = string.Empty;
            emptySlot.seleced = false;
            SetData(emptySlot);
        }
    }

    /// <summary>
    /// Limit is the daily star times plus the VIP extra, minus star_time_remain; nothing is placed
    /// when that is zero or less. Walking the slots, each selected one uses up one unit, and the
    /// book goes into the first unselected slot while units remain. Example: limit 6,
    /// star_time_remain 4 gives 2; with slots selected, selected, empty the third stays empty.
    /// </summary>
    private void ClickBookCallBack(HeroAddBookPrefabData data)
    {
        List<HeroAddBookPrefab> list;
        pb_fellow_info parameter = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().parameters;
        list = heroRaiseAstralPanel.GetComponent<HeroRaiseAstralPanel>().heroAddBookPrefabList;
        int remain = parameter.star_time_remain;
        int remaineds = io.dbManager.GameOptionContainer.daily_star_time + io.dbManager.GetSelfVipFuctionTimes(VipFunctionType.extraFellowStarTime);
        int restTime = remaineds - remain;
        if (restTime <= 0)
        {
            return;
        }
        foreach (HeroAddBookPrefab book in list)
        {
            if (!book.isSeleced && restTime > 0)
            {
                book.SetData(data);
                return;
            }
            else
            {
                restTime--;
            }
        }
        return;
    }
}
#endregion
public class HeroAttebuteLabel : MonoBehaviour
{
    public UILabel label;

    public void SetLabel(HeroAttribute param)
    {
        label.fontSize = param.fontSize;
        label.text = param.text;
    }
}
public class HeroAttribute
{
    public int fontSize;
    public string text;
}
/// <summary>
/// Keeps a pool of attribute labels under tabel; currCount marks how many are in use.
/// </summary>
public class AttributeLabelTabel : MonoBehaviour
{
    public GameObject tabel;
    GameObject gobj;
    List<HeroAttebuteLabel> labelList;
    int currCount;
    /// <summary>
    /// Loads the label prefab once; SetAttributeTabel skips rebuilding if it failed to load.
    /// </summary>
    void Awake()
    {
        gobj = Resources.Load("Prefabs/HeroAttebuteLabel") as GameObject;
        labelList = new List<HeroAttebuteLabel>();
    }
    /// <summary>
    /// Hides all pooled labels, fills them in list order, then repositions the table even when
    /// nothing was rebuilt.
    /// </summary>
    public void SetAttributeTabel(List<HeroAttribute> list)
    {
        if (gobj != null)
        {
            ClearData();
            foreach (HeroAttribute att in list)
            {
                AddLabel(att);
            }
        }
        tabel.GetComponent<UITable>().Reposition();
    }
    /// <summary>
    /// Reuses and reactivates the pooled label at currCount, or creates a new child from the prefab
    /// when the pool is exhausted.
    /// </summary>
    void AddLabel(HeroAttribute attr)
    {
        if (currCount >= labelList.Count)
        {
            GameObject go = NGUITools.AddChild(tabel, gobj);
            HeroAttebuteLabel script = go.GetComponent<HeroAttebuteLabel>();
            labelList.Add(script);
            script.SetLabel(attr);
        }
        else
        {
            labelList[currCount].SetLabel(attr);
            labelList[currCount].gameObject.SetActive(true);
        }
        currCount++;
    }

    /// <summary>
    /// Hides every label and resets the counter so the next fill starts at the first pooled label.
    /// </summary>
    private void ClearData()
    {
        foreach (HeroAttebuteLabel heroAtte in labelList)
        {
            heroAtte.gameObject.SetActive(false);
        }
        currCount = 0;
    }
}

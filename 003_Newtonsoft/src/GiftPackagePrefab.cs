/*
 * Shows one daily-activity reward row. DoSetData looks up the award for the activity and fills the
 * name, description, first reward, progress count and reward slots. It also sets the action button
 * from the activity state. ClickButton acts on that stored state, either claiming the reward over
 * the network or jumping to the activity's panel.
 */
using proto;
using UnityEngine;

public class GiftPackagePrefab : NGUIPopulatorBaseItem
{
    public UILabel nameLabel;

    public UILabel buttonName;

    public UILabel countLabel;

    public GameObject button;

    public GameObject sprite;

    public GiftAwardItem[] itemlist;

    public UILabel desLabel;

    public UILabel awardLabel;

    private DailyActivityInfo activityInfo;

    private BaseDailyActivityAward award;


    #region Method
    protected override void DoSetData(IDataHolder data)
    {
        activityInfo = data as DailyActivityInfo;
        // With no award entry the method stops here, so the labels, button and slots keep whatever
        // an earlier call set.
        award = io.dbManager.DailyActivityAwardList[activityInfo.info.activity_id];
        if (award == null)
        {
            return;
        }
        nameLabel.text = award.name;
        desLabel.text = string.Format(io.dbManager.GetText(100230), award.desc);
        awardLabel.text = string.Format(io.dbManager.GetText(100231),
            io.dbManager.GetGoods(award.AwardList[0].tid).name, award.AwardList[0].num);

        countLabel.text = activityInfo.info.num + "/" + activityInfo.info.max_num;


        // Both are hidden first so each state turns on only what it needs; a state other than 0, 1
        // or 2 leaves both hidden and the button label unchanged.
        button.SetActive(false);
        sprite.SetActive(false);

        switch (activityInfo.info.state)
        {
            case 0:
                buttonName.text = io.dbManager.GetText(100232);
                button.GetComponent<UIButton>().normalSprite = "anniu zhong cheng@button";
                button.SetActive(true);
                break;
            case 1:
                buttonName.text = io.dbManager.GetText(860);
                button.GetComponent<UIButton>().normalSprite = "anniu zhong lv@button";
                button.SetActive(true);
                break;
            case 2:
                buttonName.text = io.dbManager.GetText(11103);
                sprite.SetActive(true);
                break;
        }

        // Slots are filled in order and the surplus is hidden: with 2 awards and 4 slots, slots 0
        // and 1 show goods and slots 2 and 3 are turned off.
        for (int i = 0; i < itemlist.Length; i++)
        {
            if (award.AwardList.Count > i)
            {
                GiftAwardItem.GiftAwardItemData item = new GiftAwardItem.GiftAwardItemData();
                Goods goods = io.dbManager.GetGoods(award.AwardList[i].tid);
                item.color = goods.color;
                item.icon = goods.icon;
                item.tid = award.AwardList[i].tid;
                item.count = award.AwardList[i].num;
                itemlist[i].SetData(item);
                itemlist[i].gameObject.SetActive(true);
            }
            else
            {
                itemlist[i].gameObject.SetActive(false);
            }
        }

    }

    public void ClickButton()
    {
        // State 1 sends the finish request with the activity id as the award id. State 0 opens the
        // panel named by the award and closes GiftPackagePanel. Any other state does nothing.
        if (activityInfo.info.state == 1) //领取
        {
            daily_activity_finish_request request = new daily_activity_finish_request();
            request.award_id = activityInfo.info.activity_id;
            io.networkManager.Send(Package.dailyActivityFinish, io.protoManager.Serialize(request));
        }
        else if (activityInfo.info.state == 0) //前往
        {
            io.panelManager.ShowPanel(award.panel);
            io.panelManager.HidePanel("GiftPackagePanel");

        }
    }
    #endregion
}

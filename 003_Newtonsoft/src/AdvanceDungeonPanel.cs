/*
 * Shows the player's advance dungeon groups. InitUIData labels the category and loads its texture
 * by career, wraps each group list from db in a DungesGroupInfo holder, and passes the holders to
 * the grid populator. It then recenters the centered child shortly after and on every scroll
 * click. AppInit must run first because it sets db, which InitUIData reads.
 */
using System.Collections.Generic;
using UnityEngine;

public class DungesGroupInfo : IDataHolder
{
    public List<BaseAdvanceDungeon> lists;
}

public class AdvanceDungeonPanel : BasePanel
{
    private DBManager db;

    // 进阶副本列表
    public NGUIGridPopulator populator;

    public UICenterOnChild centerOp;

    public UILabel category;

    public UITexture categoryBg;

    public ScrollToright scrollScript;

    Dictionary<int, AdvanceDungeonState> dungeonStates = new Dictionary<int, AdvanceDungeonState>();

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;

        io.panelManager.SetPanelMutexType(this.panelName, "main");

        db = io.dbManager;

    }

    public override void InitUIData()
    {
        List<IDataHolder> tmpInfoHolder = new List<IDataHolder>();

        string jobName = string.Empty;

        string bgName = string.Empty;

        // Careers other than 1, 2 or 3 match no case and leave both jobName and bgName empty.
        switch (db.PlayerInfo.career)
        {
            case 1:
                jobName = db.GetText(300008);
                bgName = "adc1";
                break;
            case 2:
                jobName = db.GetText(300009);
                bgName = "adc2";
                break;
            case 3:
                jobName = db.GetText(300010);
                bgName = "adc3";
                break;

        }

        categoryBg.mainTexture = io.LoadPrefab("Texture/Png/" + bgName) as Texture2D;

        category.text = jobName;



        BaseAdvanceDungeon baseAdvDung = db.AdvanceDungeonGroups[0][0];

        foreach (List<BaseAdvanceDungeon> item in db.AdvanceDungeonGroups)
        {
            tmpInfoHolder.Add(new DungesGroupInfo() { lists = item });
        }

        // The scroll count is one less than the number of groups, so 4 groups give 3.
        scrollScript.count = db.AdvanceDungeonGroups.Count - 1;
        scrollScript.factor = 1f;

        scrollScript.onClickScroll += Recenter;

        populator.Populate(tmpInfoHolder);
        populator.Refresh();

        // Invoke finds Recenter by name, so renaming that method silently breaks this delayed
        // call.
        Invoke("Recenter", 0.1f);

    }

    public void Recenter()
    {
        if (centerOp != null)
            centerOp.Recenter();
    }

    public override void ClosePanel()
    {
        io.panelManager.ShowPanel("BattlePanel", null);
    }

    public override void DestroyUIData()
    {
        // This removes the handler that InitUIData adds; without it, each new InitUIData call
        // would stack another Recenter subscription.
        scrollScript.onClickScroll -= Recenter;
    }

    public void HelpButtonCallBack()
    {
        DBManager data = io.dbManager;
        OpinionandHelpPanelParam param = new OpinionandHelpPanelParam();
        param.HelpId = data.GetText(50024);
        param.title = data.GetText(13094);
        io.panelManager.ShowPanel("OpinionandHelpPanel", param);
    }
}

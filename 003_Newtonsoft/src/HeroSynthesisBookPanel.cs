/*
 * Shows the star books the player holds, lets one book type be chosen through toggle group 11, and
 * sends synthesis requests for it. UpdateUI fills each display slot by position with the book's
 * name, icon and total owned count. ClickToggle then writes the description, reminder and button
 * state for the chosen slot. The two synthesis buttons send the same message and differ only in
 * type_id, 1 or 2. A successful SynStarBook reply reloads the counts, and a playerStatus message
 * reruns ClickToggle so the coin or gold shown in the text stays current.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// hero synthesis book panel.
/// </summary>
public class HeroSynthesisBookPanel : BasePanel
{
    /// <summary>
    /// 英雄名称和需求描述
    /// </summary>
    public UILabel deslabel;
    /// <summary>
    /// heroBook疊加後的英雄名字（提升提示）
    /// </summary>
    public List<HeroSynBookPrefab> heroBookPrefabList;
    /// <summary>
    /// 合成所有按钮
    /// </summary>
    public UIButton synAllButton;
    /// <summary>
    /// 合成按钮
    /// </summary>
    public UIButton synButton;
    /// <summary>
    /// 熔炼石不足提示！
    /// </summary>
    public UILabel remind;
    TweenScale tween;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
        // Registers the panel with the panel manager under the "SynBook" mutex type.
        io.panelManager.SetPanelMutexType(this.panelName, "SynBook");
        tween = gameObject.GetComponent<TweenScale>();
    }

    public override void InitUIData()
    {
        tween.PlayForward();
        UpdateUI();
        // The handler is removed again in DestroyUIData, so replies stop being handled once the
        // panel is closed.
        io.networkManager.OnReceiveMessage += ReceiveMeesage;
    }

    public override void DestroyUIData()
    {
        tween.ResetToBeginning();
        io.networkManager.OnReceiveMessage -= ReceiveMeesage;
    }

    /// <summary>
    /// click  toggle making description of the heor  current and next
    /// </summary>
    public void ClickToggle()
    {
        DBManager db = io.dbManager;
        List<FellowStarBook> bookList = io.dbManager.GetFellowStarBookList();
        // The active toggle's GameObject name must be the slot number 1 to 5. TryParse writes 0
        // for any other name, which matches no case and leaves the labels unchanged.
        UIToggle toggle = UIToggle.GetActiveToggle(11);
        if (toggle == null)
        {
            return;
        }
        int toggleIndex = 1;
        int.TryParse(toggle.gameObject.name, out toggleIndex);
        // Case k reads bookList[k-1] for cost and text, bookList[k] for the reminder name, and
        // heroBookPrefabList[k-1] for the count. Cases 1 to 4 therefore need at least k+1 books.
        switch (toggleIndex)
        {
            case 1:
                // A compose_cost of exactly "100" formats text 13150 with the player's coin
                // amount; any other value uses text 13151 with gold.
                if (bookList[0].compose_cost == "100")
                {
                    remind.text = string.Format(db.GetText(200096), bookList[1].name);
                    // Arguments in order: next_id, the currency amount, the book name joined to
                    // compose_num, and the slot's count label text with each 'x' turned into a
                    // space.
                    deslabel.text = string.Format(db.GetText(13150), bookList[0].next_id,
                        db.PlayerInfo.coin, bookList[0].name + bookList[0].compose_num,
                        heroBookPrefabList[0].num.text.Replace('x', ' '));
                }
                else
                {
                    remind.text = string.Format(db.GetText(200096), bookList[1].name);
                    deslabel.text = string.Format(db.GetText(13151),
                        bookList[0].next_id, db.PlayerInfo.gold,
                        bookList[0].name + bookList[0].compose_num,
                        heroBookPrefabList[0].num.text.Replace('x', ' '));
                }
                // Both buttons are enabled unless the slot's count label text is exactly "0".
                if (heroBookPrefabList[0].num.text != "0")
                {
                    synAllButton.isEnabled = true;
                    synButton.isEnabled = true;
                }
                else
                {
                    synAllButton.isEnabled = false;
                    synButton.isEnabled = false;
                }
                break;

            case 2:
                // Same pattern as slot 1, shifted one book along the list.
                if (bookList[1].compose_cost == "100")
                {
                    remind.text = string.Format(db.GetText(200096), bookList[2].name);
                    deslabel.text = string.Format(db.GetText(13150),
                        bookList[1].next_id,
                        db.PlayerInfo.coin,
                        bookList[1].name + bookList[1].compose_num,
                        heroBookPrefabList[1].num.text.Replace('x', ' '));
                }
                else
                {
                    remind.text = string.Format(db.GetText(200096), bookList[2].name);
                    deslabel.text = string.Format(db.GetText(13151), bookList[1].next_id, db.PlayerInfo.gold, bookList[1].name + bookList[1].compose_num, heroBookPrefabList[1].num.text.Replace('x', ' '));
                }
                if (heroBookPrefabList[1].num.text != "0")
                {
                    synAllButton.isEnabled = true;
                    synButton.isEnabled = true;
                }
                else
                {
                    synAllButton.isEnabled = false;
                    synButton.isEnabled = false;
                }
                break;

            case 3:
                if (bookList[2].compose_cost == "100")
                {
                    remind.text = string.Format(db.GetText(200096), bookList[3].name);
                    deslabel.text = string.Format(db.GetText(13150), bookList[2].next_id, db.PlayerInfo.coin, bookList[2].name + bookList[2].compose_num, heroBookPrefabList[2].num.text.Replace('x', ' '));
                }
                else
                {
                    remind.text = string.Format(db.GetText(200096), bookList[3].name);
                    deslabel.text = string.Format(db.GetText(13151), bookList[2].next_id, db.PlayerInfo.gold, bookList[2].name + bookList[2].compose_num, heroBookPrefabList[2].num.text.Replace('x', ' '));
                }
                if (heroBookPrefabList[2].num.text != "0")
                {
                    synAllButton.isEnabled = true;
                    synButton.isEnabled = true;
                }
                else
                {
                    synAllButton.isEnabled = false;
                    synButton.isEnabled = false;
                }
                break;

            case 4:
                // Slot 4 needs a fifth book for its reminder name.
                if (bookList[3].compose_cost == "100")
                {
                    remind.text = string.Format(db.GetText(200096), bookList[4].name);
                    deslabel.text = string.Format(db.GetText(13150), bookList[3].next_id, db.PlayerInfo.coin, bookList[3].name + bookList[3].compose_num, heroBookPrefabList[3].num.text.Replace('x', ' '));
                }
                else
                {
                    remind.text = string.Format(db.GetText(200096), bookList[4].name);
                    deslabel.text = string.Format(db.GetText(13151), bookList[3].next_id, db.PlayerInfo.gold, bookList[3].name + bookList[3].compose_num, heroBookPrefabList[3].num.text.Replace('x', ' '));
                }
                if (heroBookPrefabList[3].num.text != "0")
                {
                    synAllButton.isEnabled = true;
                    synButton.isEnabled = true;
                }
                else
                {
                    synAllButton.isEnabled = false;
                    synButton.isEnabled = false;
                }
                break;

            case 5:
                // The last slot shows the fixed text 13154 and clears the reminder whatever its
                // cost value.
                if (bookList[4].compose_cost == "100")
                {
                    remind.text = string.Empty;
                    deslabel.text = db.GetText(13154);
                }
                else
                {
                    remind.text = string.Empty;
                    deslabel.text = db.GetText(13154);
                }
                if (heroBookPrefabList[4].num.text != "0")
                {
                    synAllButton.isEnabled = true;
                    synButton.isEnabled = true;
                }
                else
                {
                    synAllButton.isEnabled = false;
                    synButton.isEnabled = false;
                }
                break;
        }
    }

    /// <summary>
    /// sign position and number up
    /// </summary>
    public void UpdateUI()
    {
        // Slots are filled by position, so heroBookPrefabList needs at least as many entries as
        // the book list.
        List<FellowStarBook> bookList = io.dbManager.GetFellowStarBookList();
        for (int i = 0; i < bookList.Count; i++)
        {
            int num = 0;
            List<proto.com_pb_goods_info> bookStacks = io.dbManager.GetGoodsInfoListByTid(bookList[i].id);
            if (bookStacks.Count > 0)
            {
                HeroSynBookPrefab.HeroSynBookPrefabData bookData;
                bookData = new HeroSynBookPrefab.HeroSynBookPrefabData();
                bookData.icon = bookList[i].icon;
                bookData.tid = bookList[i].id;
                bookData.name = bookList[i].name;
                bookData.id = bookStacks[0].id;
                foreach (proto.com_pb_goods_info info in bookStacks)
                {
                    // The counts of all stacks are summed, so stacks of 3 and 5 show 8, while the
                    // slot's id comes from the first stack only.
                    num = num + info.num;
                }
                bookData.num = num;
                heroBookPrefabList[i].SetData(bookData);
            }
            else
            {
                // With no stack owned, the slot still shows the book's name and icon, but its tid,
                // id and count are all 0.
                HeroSynBookPrefab.HeroSynBookPrefabData bookData;
                bookData = new HeroSynBookPrefab.HeroSynBookPrefabData();
                bookData.name = bookList[i].name;
                bookData.icon = bookList[i].icon;
                bookData.tid = 0;
                bookData.id = 0;
                bookData.num = 0;
                heroBookPrefabList[i].SetData(bookData);
            }
        }
    }

    /// <summary>
    /// 单一合成
    /// </summary>
    public void ClickSynButton()
    {
        UIToggle toggle = UIToggle.GetActiveToggle(11);
        if (toggle == null)
        {
            return;
        }
        int toggleIndex = 1;
        // toggleIndex selects slot toggleIndex-1, so the name must parse to a number from 1 to the
        // slot count.
        int.TryParse(toggle.gameObject.name, out toggleIndex);
        proto.compose_star_book_request request = new global::proto.compose_star_book_request();
        // This is the only field that differs from ClickAllSynButton, which sends 2.
        request.type_id = 1;
        // Uses the tid held by the slot prefab at that position.
        request.material_tid = heroBookPrefabList[toggleIndex-1].tid;
        io.networkManager.Send(Package.SynStarBook, io.protoManager.Serialize(request));
    }

    /// <summary>
    /// 合成所有
    /// </summary>
    public void ClickAllSynButton()
    {
        UIToggle toggle = UIToggle.GetActiveToggle(11);
        if (toggle == null)
        {
            return;
        }
        int toggleIndex = 1;
        int.TryParse(toggle.gameObject.name, out toggleIndex);
        proto.compose_star_book_request request = new proto.compose_star_book_request();
        // Same request as ClickSynButton except for type_id 2.
        request.type_id = 2;
        request.material_tid = heroBookPrefabList[toggleIndex - 1].tid;
        io.networkManager.Send(Package.SynStarBook, io.protoManager.Serialize(request));
    }

    private void ReceiveMeesage(Package packageid)
    {
        // Counts are reloaded only when the synthesis reply reports result 1; any other result
        // leaves them as they were.
        if (packageid == Package.SynStarBook && io.dbManager.StarBookReply.result == 1)
        {
            UpdateUI();
        }
        if (packageid == Package.playerStatus)
        {
            // Rerunning ClickToggle rewrites the text for the active slot, which includes the
            // current coin or gold.
            ClickToggle();
        }
    }
}

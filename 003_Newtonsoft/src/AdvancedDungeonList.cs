/*
 * Builds the boss row for one group of advanced dungeons. DoSetData casts the holder to
 * DungesGroupInfo and passes its list on. The list is used to clear the grid, title the row from
 * the first dungeon, spawn one list item per dungeon and ask the grid to lay them out.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

//进阶副本列表数据
public class AdvancedDungeonList : NGUIPopulatorBaseItem
{
    public UIGrid bossGrid;

    public UILabel className;

    List<GameObject> items = new List<GameObject>();

    protected override void DoSetData(IDataHolder data)
    {
        DungesGroupInfo data_ = data as DungesGroupInfo;
        InitGiftPackagePrefab(data_.lists);
    }

    public void InitGiftPackagePrefab(List<BaseAdvanceDungeon> data) 
    {
        // DestroyImmediate removes the child at once, so childCount falls on each pass; a deferred
        // destroy would leave the count unchanged and this loop would not end.
        while (bossGrid.transform.childCount > 0)
        {
            GameObject.DestroyImmediate(bossGrid.transform.GetChild(0).gameObject);
        } 

        Object pre = io.LoadPrefab("Prefabs/advanceDungeonListItem");
        // The heading comes from the first dungeon, so the list is expected to hold at least one.
        className.text = string.Format("{0}({1})", data[0].name, data[0].level);
        //创建副本
        for (int i = 0; i < data.Count; i++)
        {

            GameObject item = Instantiate(pre) as GameObject;
            if (item != null)
            {
                item.transform.parent = bossGrid.transform;
                item.transform.localScale = new Vector3(1f, 1f, 1f);

                AdvanceDungeonListItem info = item.GetComponent<AdvanceDungeonListItem>();

                info.SetData(data[i], io.dbManager.GetMonster(data[i].bossIds[0]), i);
                item.gameObject.SetActive(true);

                items.Add(item);
            }
        }

        bossGrid.repositionNow = true;
    }
}

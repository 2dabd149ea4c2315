using System.Collections.Generic;
using UnityEngine;
using proto;

/// <summary>
/// The daily activity list, opened from a home screen button: one GiftPackagePrefab row an
/// activity of DBManager.DailyActivityListReply, filled again when the list or a claim comes back.
/// </summary>
public class GiftPackagePanel : BasePanel
{
    public NGUIGridPopulator populator;

    public override void InitUIData()
    {
        io.networkManager.OnReceiveMessage += ReceiveMessage;
        InitList();
        // A flag of 1 means the list is stale: asked for again, as the home screen does.
        if (io.dbManager.DailyActivityFlag == 1)
        {
            io.networkManager.Send(Package.dailyActivity, null);
        }
    }

    public override void DestroyUIData()
    {
        io.networkManager.OnReceiveMessage -= ReceiveMessage;
    }

    private void InitList()
    {
        List<IDataHolder> data = new List<IDataHolder>();
        foreach (pb_daily_activity info in io.dbManager.DailyActivityListReply.daily_activity_list)
        {
            data.Add(new DailyActivityInfo { info = info });
        }
        populator.Populate(data);
    }

    private void ReceiveMessage(Package type)
    {
        if (type == Package.dailyActivity || type == Package.dailyActivityFinish)
        {
            InitList();
        }
    }
}

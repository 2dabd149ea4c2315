// **-------------------------------------------------------------------------------------
// ** File : EventListItemPrefab.cs
// ** desc : item of a event
// **-------------------------------------------------------------------------------------
using UnityEngine;
using proto;
using System;

public class EventListItemPrefab : MonoBehaviour
{
    public UITexture tex;
    public GameObject mark;
    public UILabel label;
    public UISprite sprite;
    public UILabel Time;

    /// <summary>
    /// Seconds until _info.end_time, clamped to zero once the end has passed; OneSecondsPassed
    /// counts it down.
    /// </summary>
    private int remainSeconds;
    private int iD;
    private string panelName;
    private BaseActivityInfo baseActive;
    private pb_activity_info _info;
    private int oneDaySeconds = 24 * 60 * 60;

    private void Start()
    {
         
    }

    private void Update()
    {
        
    }

    public void InitItemData(pb_activity_info info)
    {
        _info = info;
        // Current Unix time in whole seconds, which is compared with end_time, so end_time is read
        // as Unix seconds too.
        TimeSpan toNow = DateTime.UtcNow - new DateTime(1970, 1, 1, 0, 0, 0, 0);
        baseActive = io.dbManager.GetBaseActivityInfo(info.activity_id);
        Int32 total = Convert.ToInt32(toNow.TotalSeconds);
        // Example: end_time 1000 and now 400 give remainSeconds 600; now 1200 gives 0.
        if (total > _info.end_time)
        {
            remainSeconds = 0;
        }
        else
        {
            remainSeconds = _info.end_time - total;    
        }
        
        Time.text = GetRemainTimeText();

        tex.mainTexture = io.LoadPrefab("Texture/Png/" + baseActive.bg_pic) as Texture2D;
        iD = baseActive.id;
        label.text = baseActive.name;
        // Activity type selects the panel that ButtonCallBack opens: types 1, 2, 3 and 6 map to
        // four panels, and any other type leaves panelName unchanged.
        switch (baseActive.type)
        {
            case 1:
                panelName = "EventAwardPanel";
                break;
            case 2:
                panelName = "EventAwardPanel2";
                break;
            case 3:
                panelName = "FirstRecharge";
                break;
            case 6:
                panelName = "EventHeroUpPanel";
                break;
            default:
                break;
        }
    }

    public void ButtonCallBack()
    {
       
            // Passes the whole pb_activity_info so the opened panel receives it as its Param.
            io.panelManager.ShowPanel(panelName, _info);
    }

    private string GetRemainTimeText()
    {
        DBManager db = io.dbManager;
        string strName = db.GetText(200037);
        if (remainSeconds <= 0)
        {
            return string.Empty;    
        }
        // Picks the format by size. Over a day shows days, hours, minutes and seconds; over an
        // hour drops the days; over a minute shows minutes and seconds; anything less shows
        // seconds only. Example: 90061 gives 1 day, 01, 01, 01. Zero or less returns empty text.
        if (remainSeconds > oneDaySeconds)
        {

            return strName + string.Format(db.GetText(200039), remainSeconds / oneDaySeconds,
                (remainSeconds % oneDaySeconds / 3600).ToString("D2"),
                   (remainSeconds % 3600 / 60).ToString("D2"),
                  (remainSeconds % 60).ToString("D2"));
        }
        else if (remainSeconds > 60 * 60)
        {
            return strName + string.Format(db.GetText(200040),
                  (remainSeconds % oneDaySeconds / 3600).ToString("D2"),
                 (remainSeconds % 3600 / 60).ToString("D2"),
                  (remainSeconds % 60).ToString("D2"));
        }
        else if (remainSeconds > 60)
        {
            return strName + string.Format(db.GetText(200041), (remainSeconds % 3600 / 60).ToString("D2"),
                         (remainSeconds % 60).ToString("D2"));
        }

        return strName + string.Format(db.GetText(200042), remainSeconds.ToString("D2"));
    }

    /// <summary>
    /// Each call removes one second and redraws the text; once the count is zero it returns without
    /// changes.
    /// </summary>
    public void OneSecondsPassed()
    {
        if (remainSeconds <= 0)
        {
            return;    
        }

        remainSeconds -= 1;

        Time.text = GetRemainTimeText();

    }
    public void SetMarkActive()
    {
        mark.SetActive(false);

        // For activity_id 201 the mark shows when FirstChargeInfo.state is 1, or when it is 0 and
        // PanelState.FirstRecharge is also 0.
        if (_info.activity_id == 201)
        {
            if ((io.dbManager.PanelState.FirstRecharge == 0 && io.dbManager.FirstChargeInfo.state == 0) ||
            io.dbManager.FirstChargeInfo.state == 1)
            {
                mark.SetActive(true);
            }
        }
        
        // Any cell in state 1 also turns the mark on; the early return only stops the scan.
        foreach (pb_activity_cell_info info in _info.activities)
        {
            if (info.state == 1)
            {
                mark.SetActive(true);
                return;
            }
        }
    }

    public void SetSpriteWidth()
    {
        string markName = label.text;
        int lenght = markName.Length;

        // Estimates text width as half a font size per character plus spacing between characters.
        // Example: 4 characters, fontSize 20 and spacingX 2 give 40 + 6 = 46. The sprite gets 50
        // more, and the estimate is capped at the label width.
        int WidthSize = lenght * label.fontSize / 2 + (lenght - 1) * label.spacingX;
        if (WidthSize > label.width)
        {
            sprite.width = label.width + 50;
        }
        else
        {
            sprite.width = WidthSize + 50;
        }
    }
}

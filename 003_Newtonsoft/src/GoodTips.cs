/*
 * Builds an item tip. SetData casts the data to GoodTipsData, wraps the name in an NGUI color tag
 * picked by its color key, adds the description on the next line, and sizes the background to the
 * label.
 */
using UnityEngine;

public class GoodTips : BaseTips
{
    public UILabel nameDesc;
    public UISprite back;

    public override void SetData(ITipsData _data)
    {
        var tipsData = _data as GoodTipsData;

        // An unmatched color key leaves this empty, so the name keeps the label's default color.
        string colorStr = string.Empty;
        switch (tipsData.color)
        {
            case "color1":
                colorStr = "[c6c7c5]";
                break;
            case "color2":
                colorStr = "[28da18]";
                break;
            case "color3":
                colorStr = "[06a6e3]";
                break;
            case "color4":
                colorStr = "[fc00ff]";
                break;
            case "color5":
                colorStr = "[ffe38a]";
                break;
        }

        nameDesc.text = colorStr + tipsData.name + "[-]\n" + tipsData.desc;
        back.height = nameDesc.height + 8;

    }
}

public class GoodTipsData:ITipsData
{
    public string color;
    public string name;
    public string desc;
}

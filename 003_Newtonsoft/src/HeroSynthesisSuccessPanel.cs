/*
 * Shows the fellow produced by a synthesis. The panel parameter supplies the server record, and
 * its type_id fetches the static entry for icon, name, career and skills. Star and color come from
 * the record itself. Closing runs the static Close delegate before the panel is destroyed.
 */
using System.Collections.Generic;
using SGF.Attr;
using SGF.Enums;
using UnityEngine;

/// <summary>
/// hero synthesis success panel.
/// </summary>
public class HeroSynthesisSuccessPanel : BasePanel
{
    /// <summary>
    /// icon
    /// </summary>
    public UITexture icon;
    /// <summary>
    /// The namef.
    /// </summary>
    public UILabel namef;
    /// <summary>
    /// 职业
    /// </summary>
    public UISprite carrer;
    /// <summary>
    /// 星级
    /// </summary>
    public List<UISprite> stars;
    /// <summary>
    /// 技能
    /// </summary>
    public List<UISprite> skillList;
    /// <summary>
    /// 品質背景
    /// </summary>
    public UITexture colorBack;
    /// <summary>
    /// fellowInfo.
    /// </summary>
    private proto.pb_fellow_info fellowInfo;
    /// <summary>
    /// 關閉面板后消除
    /// </summary>
    public static NullParamaterDelegate Close;

    public override void AppInit(string panelName)
    {
        this.panelName = panelName;
    }

    public override void InitUIData()
    {
        if (Param != null)
        {
            // With a null Param the previous fellowInfo stays, so InitPanel redraws whatever was
            // shown last.
            fellowInfo = (proto.pb_fellow_info)Param;
        }
        InitPanel();
    }

    /// <summary>
    /// inits the panel.
    /// </summary>
    private void InitPanel()
    {
        FellowInfo fellowInfo1 = io.dbManager.GetFellowInfo(fellowInfo.type_id);
        // The texture path is the "Texture/Jpg/" folder followed by the static icon name.
        icon.mainTexture = io.LoadPrefab("Texture/Jpg/" + fellowInfo1.icon) as Texture2D;
        namef.text = fellowInfo1.name;
        carrer.spriteName = GetClass(fellowInfo1.career);
        //初始化星级
        for (int i = 0; i < stars.Count; i++)
        {
            // The first star slots light up: star 3 with five slots lights slots 0 to 2 and gives
            // slots 3 and 4 the base sprite.
            if (fellowInfo.star > i)
            {
                stars[i].spriteName = "xingxing huang@sprite";
            }
            else
            {
                stars[i].spriteName = "xingxing huang di@sprite";
            }
        }
        //初始化品质背景
        colorBack.mainTexture = io.LoadPrefab("Texture/Png/color" + fellowInfo.color) as Texture2D;

        //技能图标
        List<int> skillId = fellowInfo1.skillIDs;
        for (int i = 0; i < skillList.Count; i++)
        {
            // Slots past the fellow's skill count are left untouched and keep their earlier
            // sprite.
            if (skillId.Count > i)
            {
                BaseSkill skill = io.dbManager.GetSkill(skillId[i]);
                skillList[i].spriteName = skill.icon;
            }
        }
    }

    private string GetClass(int carrer)
    {
        // Maps career 1, 2 and 3 to STR, INT and AGI; any other value gives an empty sprite name.
        switch (carrer)
        {
            case 1:
                return "STR";

            case 2:
                return "INT";

            case 3:
                return "AGI";
        }
        return string.Empty;
    }

    public override void DestroyUIData()
    {
        
    }

    /// <summary>
    /// closes the panel.
    /// </summary>
    public override void ClosePanel()
    {
        // Close is static, so a delegate set by any caller is shared by every instance and runs on
        // each close until it is reassigned.
        if (Close != null)
            Close();

        io.panelManager.DestoryPanel(panelName);
    }
}

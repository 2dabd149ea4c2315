/*
 * Drives one row of an activity panel from a pb_activity_cell_info: SetData maps the cell's state
 * to label text, button sprite and enabled flag, and ClickButton acts on that same stored state.
 * State 0 does nothing on click, and state 1 sends an award claim request to the server. Any other
 * state uses GetGaiLun to look for a fellow with type_id 10104 and opens hero panels chosen by
 * a_sub_id. The row's GameObject is renamed to the cell's sub-id.
 */
using proto;
using UnityEngine;

public class EventHeroUpItem : MonoBehaviour
{
    public UIButton button;
    public UILabel label;

    private EventHeroUpItemData data;

    public struct EventHeroUpItemData
    {
        public pb_activity_cell_info info;
    }

    public void SetData(EventHeroUpItemData data)
    {
        this.data = data;
        transform.name = data.info.a_sub_id.ToString();
        switch (data.info.state)
        {
            case 0:
                label.text = io.dbManager.GetText(200071);
                button.normalSprite = "anniu zhong cheng@button";
                button.isEnabled = false;
                break;
            case 1:
                label.text = io.dbManager.GetText(200072);
                button.normalSprite = "anniu lv xiao@button";
                button.isEnabled = true;
                break;
            case 2:
                // State 2 enables the button only when GetGaiLun finds a fellow; otherwise only
                // the button is disabled, and the label and sprite keep whatever they showed
                // before.
                if (GetGaiLun() != null)
                {
                    label.text = io.dbManager.GetText(100232);
                    button.normalSprite = "anniu zhong cheng@button";
                    button.isEnabled = true;
                }
                else
                {
                    button.isEnabled = false;
                }
                break;
            default:
                break;
        }
    }

    public void ClickButton()
    {
        if (data.info.state == 0)
        {
            return;
        }
        else if (data.info.state == 1)
        {
            get_special_activity_award_request req = new get_special_activity_award_request();
            req.a_id = data.info.a_id;
            req.a_sub_id = data.info.a_sub_id;
            io.networkManager.Send(Package.getSpecialactivityAward, io.protoManager.Serialize(req));
        }
        else
        {
            pb_fellow_info fellowInfo = GetGaiLun();
            if (fellowInfo == null)
            {
                return;
            }
            // Sub-ids 900, 901 and 902 each open HeroInfoPanel plus one further panel for that
            // fellow, then hide EventHeroUpPanel; any other sub-id does nothing.
            if (data.info.a_sub_id == 900)
            {
                io.panelManager.ShowPanel("HeroInfoPanel", fellowInfo);
                io.panelManager.ShowPanel("HeroUpgradePanel", fellowInfo);
                io.panelManager.HidePanel("EventHeroUpPanel");
            }
            if (data.info.a_sub_id == 901)
            {
                io.panelManager.ShowPanel("HeroInfoPanel", fellowInfo);
                io.panelManager.ShowPanel("HeroRaiseAstralPanel", fellowInfo);
                io.panelManager.HidePanel("EventHeroUpPanel");
            }
            if (data.info.a_sub_id == 902)
            {
                io.panelManager.ShowPanel("HeroInfoPanel", fellowInfo);
                io.panelManager.ShowPanel("HeroRaiseElevationPanel", fellowInfo);
                io.panelManager.HidePanel("EventHeroUpPanel");
            }
        }
        
    }

    /// <summary>
    /// Linear scan of FellowBackupListReply.fellows that returns the first entry whose type_id
    /// matches, or null when none does; SetData and ClickButton both depend on it.
    /// </summary>
    public pb_fellow_info GetGaiLun()
    {
        foreach (pb_fellow_info info in io.dbManager.FellowBackupListReply.fellows)
        {
            if (info.type_id == 10104)
            {
                return info;
            }
        }
        return null;
    }
}

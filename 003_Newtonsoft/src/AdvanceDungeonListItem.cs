/*
 * Displays one advanced-dungeon entry. SetData takes the dungeon, its boss and its position, fills
 * in the boss name and icon, and stores the dungeon and its lock state. Onclick checks that stored
 * state before opening the challenge panel.
 */
using UnityEngine;
using proto;

public class AdvanceDungeonListItem : MonoBehaviour
{
    public UILabel nameLabel;

    public UISprite icon;

    public UISprite color;

    public UISprite lockIcon;

    BaseMonster info;

    BaseAdvanceDungeon dungeonInfo;

    AdvanceDungeonState dungeonState;


	// Use this for initialization
	void Start () 
    {
        
	}

    public void SetData(BaseAdvanceDungeon dungeon, BaseMonster boss, int index)
    {
        dungeonState = io.dbManager.GetAdvanceDungeonState(dungeon.id);

        if (dungeonState == AdvanceDungeonState.locked)
        {
            lockIcon.gameObject.SetActive(true);
        }
        else
        {
            lockIcon.gameObject.SetActive(false);
        }


        nameLabel.text = boss.name;
        icon.spriteName = "mon_" + boss.icon;

        // Every third entry gets the other frame: index 2, 5 or 8 gives (index+1)%3 == 0 and so
        // color5, and every other index gives color1.
        color.spriteName = (index + 1) % 3 == 0 ? "color5" : "color1";
        this.dungeonInfo = dungeon;
        this.info = boss;
    }

    /// <summary>
	///head图片点击处理，进入副本挑战界面
	/// </summary>
    public void Onclick()
    {
        if (dungeonState != AdvanceDungeonState.locked)
        {
            io.panelManager.ShowPanel("ChallengeElitenPanel", dungeonInfo);
        }
        
    }
}

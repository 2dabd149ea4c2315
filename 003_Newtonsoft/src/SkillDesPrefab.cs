/*
 * Fills a skill description row from a SkillDesPrefabData value: icon, level-based frame, name,
 * mana cost, text and level description.
 */
using UnityEngine;

public class SkillDesPrefab : MonoBehaviour {


    public struct SkillDesPrefabData {
        public string icon;
        public string name;
        public int mp;
        public string des;
        public int level;
        public string level_desc;
    }
    public UISprite icon;
    public UISprite color;
    public UILabel nameLabel;
    public UILabel mp;
    public UILabel des;
    public UILabel level;

    private SkillDesPrefabData data;

    public void SetData(SkillDesPrefabData data)
    {
        this.data = data;
        icon.spriteName = data.icon;
        color.spriteName = "color" + data.level;
        nameLabel.text = data.name;
        // A mana cost of 0 or less blanks the label instead of showing Mp:0.
        if(data.mp > 0){
            mp.text = "Mp:"+data.mp;
        }else{
            mp.text = string.Empty;
        }
        des.text = data.des;
        level.text = data.level_desc;
    }

}

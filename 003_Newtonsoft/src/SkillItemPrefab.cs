/*
 * Shows one skill slot whose frame follows the skill level and which is greyed when its id is -1;
 * a click passes the skill and id to the stored callback.
 */
using UnityEngine;

public class SkillItemPrefab : MonoBehaviour {

    public struct SkillItemPrefabData
    {
        public int id;
        public BaseSkill info;
        public int index;
        public TwoParamaterDelegate<BaseSkill, int> callback;
    }

    public UISprite icon;
    public UISprite color;
    public GameObject grey;

    private SkillItemPrefabData data;

    public SkillItemPrefabData Data
    {
        get
        {
            return data;
        }
    }

    public void SetData(SkillItemPrefabData data)
    {
        this.data = data;
        icon.spriteName = data.info.icon;
        color.spriteName = "color" + data.info.level;
        if(data.id == -1)
        {
            grey.SetActive(true);
        }else{
            grey.SetActive(false);
        }    
    }

    public void ClickItem()
    {
        // The callback fires only while the attached UIToggle is on; when it is off nothing is
        // reported.
        if(!transform.GetComponent<UIToggle>().value)
        {
            return;
        }   
        data.callback(data.info,data.id);
    }
}

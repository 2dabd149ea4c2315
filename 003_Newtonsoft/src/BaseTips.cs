using UnityEngine;

/// <summary>
/// Base of the tooltips (GoodTips, HeroSkillTips): DoSetData shows the tooltip and fills it.
/// </summary>
public class BaseTips : MonoBehaviour
{
    public void DoSetData(ITipsData data)
    {
        gameObject.SetActive(true);
        SetData(data);
    }

    public virtual void SetData(ITipsData data)
    {
    }
}

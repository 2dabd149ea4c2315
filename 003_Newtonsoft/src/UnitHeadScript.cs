/*
 * Runs one battle unit's head display: icon, name, HP and MP bars, the buff list, floating number
 * labels and effect objects. SetUnitData fills in a unit and places it. After that, damage,
 * healing, MP and buff events update the bars and spawn labels under fixed anchor transforms.
 * Awake sorts the inspector-assigned EffectLoaders into per-kind id maps by their object names.
 * Buff effects share one slot, so only one buff effect shows at a time. Damage and healing labels
 * are each spaced at least half a second apart by coroutines.
 */
using UnityEngine;
using proto;
using System.Collections;
using System.Collections.Generic;

public class UnitHeadScript : MonoBehaviour
{
    /// <summary>
    /// Picks the font and size for a floating label in ShowLabel; skillName has no case there, so
    /// it keeps the prefab's font.
    /// </summary>
    private enum TypeColour
    {
        attackRed,
        critYellow,
        buffGreen,
        deBuffBlue,
        skillName,
        missWhite,
    }

    /// <summary>
    /// A buff's display entry, kept in bufDict by buffer id; remain is shown after the name.
    /// </summary>
    public class UnitBuffState
    {
        public int id;
        public string name;
        public bool isGain;
        public int remain;
    }

    public UISprite iconSprite;
    public UILabel nameLabel;
    public UISprite hpSprite;
    public UISprite mpSprite;
    public UILabel buffLabel;
    public GameObject dieSprte;
    public Transform debuffPoint;
    public Transform buffPoint;
    public Transform DamagePoint;
    public Transform skillPoint;
    Transform attackEffectPoint;

    int maxHp;
    int maxMp;
    public int curHp;
    public int curMp;
    public UILabel hpLabel;
    public UILabel mpLabel;

    public EffectLoader[] Effects;
    public UIFont[] uiFonts;

    Object labelPrefab;
    Object SkillLabelPrefab;

    /// <summary>
    /// Minimum spacing between damage labels, measured against lastDamageTime.
    /// </summary>
    const float minTimeInterval = 0.5f;
    float lastDamageTime;
    /// <summary>
    /// Minimum spacing for healing changes; kept apart from the damage timer, so a heal and a hit
    /// can show together.
    /// </summary>
    const float minBuffInterval = 0.5f;
    float lastBuffTime;

    public Animator ani;
    Object attackEffectPrefab;

    private int unitID;
    public int UnitID
    {
        get
        {
            return unitID;
        }
    }

    /// <summary>
    /// Active buffs by buffer id, in the order AddBuff rebuilds the label text from.
    /// </summary>
    Dictionary<int, UnitBuffState> bufDict;

    /// <summary>
    /// The one buff effect shown now; SetEffect hides it before showing a different one.
    /// </summary>
    private EffectLoader _currentEffect;
    /// <summary>
    /// Effect objects by id, one map per name prefix, filled in Awake; one EffectLoader may serve
    /// several ids.
    /// </summary>
    private Dictionary<int, EffectLoader> _effectBuffs = new Dictionary<int, EffectLoader>();
    private Dictionary<int, EffectLoader> _effectDamage = new Dictionary<int, EffectLoader>();
    private Dictionary<int, EffectLoader> _effectStatus = new Dictionary<int, EffectLoader>();


    void Awake()
    {
        labelPrefab = io.LoadPrefab("Prefabs/Battle_Label");
        SkillLabelPrefab = io.LoadPrefab("Prefabs/Skills_TipsLabel");
        attackEffectPrefab = io.LoadPrefab("Prefabs/Effect_Attack Sprite");
        attackEffectPoint = iconSprite.transform;
        bufDict = new Dictionary<int, UnitBuffState>();

        
        // An effect named "buff#3|7" maps ids 3 and 7 to that object. Remove cuts off the five- or
        // seven-character prefix before the split. Every part must parse as an int, and an id may
        // appear only once per prefix, or Parse or Add throws. Names without a known prefix are
        // ignored.
        foreach (EffectLoader item in Effects)
        {
            if (item.name.StartsWith("buff#"))
            {
                string[] ids = item.name.Remove(0, 5).Split('|');
                foreach (string id in ids)
                {
                    _effectBuffs.Add(int.Parse(id), item); 
                }
            }
            else if (item.name.StartsWith("damage#"))
            {
                string[] ids = item.name.Remove(0, 7).Split('|');
                foreach (string id in ids)
                {
                    _effectDamage.Add(int.Parse(id), item);
                }
            }
            else if (item.name.StartsWith("status#"))
            {
                string[] ids = item.name.Remove(0, 7).Split('|');
                foreach (string id in ids)
                {
                    _effectStatus.Add(int.Parse(id), item);
                }
            }
        }
    }

    /// <summary>
    /// A positive remain adds or updates the buff and shows its effect. Zero or less removes it and
    /// hides its effect. Either way the whole label is rebuilt from bufDict.
    /// </summary>
    public void AddBuff(pb_battle_buffer attackData,int releaser)
    {
        if (attackData.remain > 0)
        {
            if (bufDict.ContainsKey(attackData.buffer_id))
            {
                bufDict[attackData.buffer_id].remain = attackData.remain;
            }
            else
            {
                UnitBuffState state = new UnitBuffState();
                state.id = attackData.buffer_id;
                BuffType bType = io.dbManager.GetBuffType(attackData.buffer_id);
                // A new buff is listed only if its type is found. Its effect is still shown below,
                // even when it is not listed.
                if (bType != null)
                {
                    state.name = bType.name;
                    state.remain = attackData.remain;
                    state.isGain = !bType.isDebuff;
                    bufDict.Add(attackData.buffer_id, state);               
                }
            
            }
            SetBuffEffect(attackData.buffer_id, true);
        }
        else
        {
            if (bufDict.ContainsKey(attackData.buffer_id))
            {
                bufDict.Remove(attackData.buffer_id);
            }
            SetBuffEffect(attackData.buffer_id, false);
        }

        // Builds "[" plus each buff as colour, name, remain and "[-] ", then cuts the last
        // trailing space and adds "]"; an empty dictionary gives an empty string.
        string buff = string.Empty;
        if (bufDict.Keys.Count > 0)
        {
            buff += "[";
        }
        foreach (int item in bufDict.Keys)
        {
            if (bufDict[item].isGain)
            {
                buff += Colour.green + bufDict[item].name + bufDict[item].remain + "[-] ";
            }
            else
            {
                buff += Colour.red + bufDict[item].name + bufDict[item].remain + "[-] ";
            }
        }
        if (bufDict.Keys.Count > 0)
        {
            buff = buff.Remove(buff.Length - 1);
            buff += "]";
        }

        buffLabel.text = buff;
    }

    /// <summary>
    /// Resets the unit to full HP and MP with no buffs or effects, then positions it from the new
    /// id.
    /// </summary>
    public void SetUnitData(int id, string icon, string name, int hp, int mp)
    {
        unitID = id;
        // An icon starting with "ca" must be at least eight characters long. Characters 6 and 7
        // choose the sprite, so "21" gives "career121", and any other pair leaves the icon name
        // unchanged.
        if (icon.Substring(0,2) == "ca")
        {
            string last = icon.Substring(6, 2);
            switch (last)
            {
                case "11":
                    icon = "career111";
                    break;
                case "12":
                    icon = "career112";
                    break;
                case "21":
                    icon = "career121";
                    break;
                case "22":
                    icon = "career122";
                    break;
                case "31":
                    icon = "career131";
                    break;
                case "32":
                    icon = "career132";
                    break;
            }
        }
        iconSprite.spriteName = icon;
        nameLabel.text = name;
        maxHp = hp;
        maxMp = mp;
        curHp = hp;
        curMp = mp;
        hpLabel.text = curHp + "/" + maxHp;
        hpSprite.fillAmount = 1.0f;
        mpLabel.text = curMp + "/" + maxMp;
        // A unit with zero max MP shows an empty MP bar instead of a full one.
        if (maxMp > 0)
        {
            mpSprite.fillAmount = 1.0f;
        }
        else
        {
            mpSprite.fillAmount = 0.0f;
        }
        buffLabel.text = string.Empty;
        dieSprte.SetActive(false);

        ClearEffect();

        SelfLayout();
    }

    public void Damage(int val, bool isCrit = false)
    {
        StartCoroutine(CoroutineDamage(val, isCrit));
    }

    /// <summary>
    /// If the last hit was at 10.0s and this one comes at 10.2s, it waits 0.3s first, so hit labels
    /// don't stack. HP is floored at 0, and reaching 0 shows the death sprite and clears the buff
    /// text.
    /// </summary>
    IEnumerator CoroutineDamage(int val, bool isCrit = false)
    {
        if (Time.time - lastDamageTime < minTimeInterval)
        {
            yield return new WaitForSeconds(minTimeInterval - (Time.time - lastDamageTime));
        }
        lastDamageTime = Time.time;
        SetDamageEffect(1);
        curHp -= val;
        if (curHp < 0)
        {
            curHp = 0;
        }
        hpLabel.text = curHp + "/" + maxHp;
        hpSprite.fillAmount = curHp * 1.0f / maxHp;

        // A value of zero is shown as MISS at the debuff anchor, not as damage.
        if (val == 0)
        {
            ShowLabel("MISS", debuffPoint,TypeColour.missWhite);
        }
        else if (isCrit)
        {
            ShowLabel("-" + val, DamagePoint, TypeColour.critYellow);
        }
        else
        {
            ShowLabel("-" + val, DamagePoint, TypeColour.attackRed);
        }
        if (curHp <= 0)
        {
            dieSprte.SetActive(true);
            buffLabel.text = string.Empty;
        }
        yield return null;
    }

    /// <summary>
    /// Caps HP at maxHp before setting the bar, then floors the stored value at zero for the label
    /// and the death check.
    /// </summary>
    public void SetCurHp(int hp)
    {
        curHp = hp;
        curHp = curHp > maxHp ? maxHp : curHp;
        hpSprite.fillAmount = curHp * 1.0f / maxHp;
        if (curHp < 0)
        {
            curHp = 0;
        }
        hpLabel.text = curHp + "/" + maxHp;
        
        if (curHp <= 0)
        {
            dieSprte.SetActive(true);
            buffLabel.text = string.Empty;
        }
    }

    /// <summary>
    /// Unlike HP, MP has no upper cap here; only negative values are raised to zero for the label.
    /// </summary>
    public void SetCurMp(int mp)
    {
        curMp = mp;
        mpSprite.fillAmount = curMp * 1.0f / maxMp;
        if (curMp < 0)
        {
            curMp = 0;
        }
        mpLabel.text = curMp + "/" + maxMp;
    }

    public void PlayAttack()
    {
        if (ani != null)
        {
            // Ids 1 to 4 play the left-side attack, and all other ids play the right-side one,
            // matching the two columns in SelfLayout.
            if (UnitID <= 4)
            {
                ani.CrossFade("leftAttack", 0.1f);
            }
            else
            {
                ani.CrossFade("rightAttack", 0.1f);
            }
        }
    }

    /// <summary>
    /// Puts the animator object back to x and z zero, keeping y, so a moved sprite starts centred
    /// when shown again.
    /// </summary>
    void OnDisable()
    {
        ani.gameObject.transform.localPosition = new Vector3(0.0f, ani.gameObject.transform.localPosition.y, 0.0f);
    }

    /// <summary>
    /// A negative id hides the unit. Ids up to 4 form the left column, starting at y -75. Higher
    /// ids use x 0 and start at y 0.
    /// </summary>
    public void SelfLayout()
    {
        if (UnitID < 0)
        {
            gameObject.SetActive(false);
            return;
        }
        float startX = 0.0f;
        if (UnitID == 1)
        {
            startX = 136.0f;
        }
        else if (UnitID <= 4)
        {
            startX = 125.5f;
        }
        else
        {
            startX = 0.0f;
        }
        float startY = 0.0f;
        if (UnitID <= 4)
        {
            startY = -75.0f;
        }
        else
        {
            startY = 0.0f;
        }
        // Each group of four steps down 98 units: id 3 gives (125.5, -271) and id 6 gives (0,
        // -98).
        startY -= ((UnitID - 1) % 4) * 98.0f;
        gameObject.transform.localPosition = new Vector3(startX, startY, 0.0f);
    }

    public void StopAttack()
    {

    }

    public void PlayBehited()
    {
        
    }

    /// <summary>
    /// Positive values show as "+ val" and negative ones keep their own minus sign. The bar fill is
    /// set before the floor to zero.
    /// </summary>
    public void BuffBlue(int val)
    {
        if (val != 0)
        {
            curMp += val;
            string tips = val > 0 ? "+ " + val : string.Empty + val;
            ShowLabel(tips, debuffPoint, TypeColour.deBuffBlue);
            mpSprite.fillAmount = curMp * 1.0f / maxMp;
            if (curMp < 0)
            {
                curMp = 0;
            }
            mpLabel.text = curMp + "/" + maxMp;
        }
    }

    public void SetSkillName(string skillName)
    {
        ShowSkillTips(skillName, skillPoint);
    }

    /// <summary>
    /// Starts the coroutine by name, so it runs under the separate buff timer.
    /// </summary>
    public void BuffBlood(int val)
    {
        StartCoroutine("CoroutineBuffBlood",val);
    }

    IEnumerator CoroutineBuffBlood(int val)
    {
        if (Time.time - lastBuffTime < minBuffInterval)
        {
            yield return new WaitForSeconds(minBuffInterval - (Time.time - lastBuffTime));
        }
        lastBuffTime = Time.time;
        if (val != 0)
        {
            curHp += val;
            curHp = curHp > maxHp ? maxHp : curHp;
            if (curHp < 0)
            {
                curHp = 0;
            }
            hpLabel.text = curHp + "/" + maxHp;
            hpSprite.fillAmount = curHp * 1.0f / maxHp;

            if (val > 0)
            {
                ShowLabel("+" + val + "[-]", buffPoint, TypeColour.buffGreen);
                // A positive heal also turns on the status effect with id 102, if Awake mapped
                // one.
                SetStatusEffect(102, true);
            }
            else
            {
                ShowLabel(val + "[-]", buffPoint, TypeColour.attackRed);
            }

            if (curHp <= 0)
            {
                dieSprte.SetActive(true);
            }
        }
    }

    /// <summary>
    /// Spawns the skill-name label under the anchor at zero scale; the label text is set only if
    /// the prefab has a UILabel.
    /// </summary>
    void ShowSkillTips(string skillName, Transform tran)
    {
        GameObject obj = Instantiate(SkillLabelPrefab) as GameObject;
        Transform t = obj.transform;
        t.parent = tran;
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.zero;
        UILabel label = obj.GetComponent<UILabel>();
        if (label != null)
        {
            label.text = skillName;
        }
    }

    /// <summary>
    /// Spawns a floating label and picks its font by type from uiFonts, which needs at least four
    /// entries.
    /// </summary>
    void ShowLabel(string content, Transform tran, TypeColour typeColour)
    {
        GameObject obj = Instantiate(labelPrefab) as GameObject;
        Transform t = obj.transform;
        t.parent = tran;
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.one;
        UILabel label = obj.GetComponent<UILabel>();
        switch (typeColour)
        {
            case TypeColour.critYellow:
                label.bitmapFont = uiFonts[0];
                label.fontSize = 25;
                break;
            case TypeColour.attackRed:
                label.bitmapFont = uiFonts[1];
                label.fontSize = 22;
                break;
            case TypeColour.deBuffBlue:
                label.bitmapFont = uiFonts[2];
                label.fontSize = 20;
                break;
            case TypeColour.buffGreen:
                label.bitmapFont = uiFonts[3];
                label.fontSize = 22;
                // Sets the text to a prefix here, so the content appended below follows it.
                label.text = "[8aee06]";
                break;
            case TypeColour.missWhite:
                label.bitmapFont = uiFonts[1];
                label.fontSize = 24;
                break;
        }
        if (label != null)
        {
            label.text += content;
        }
    }

    #region 动画效果

    /// <summary>
    /// Spawns the attack effect under the icon sprite at depth 99.
    /// </summary>
    public void SetDamageEffect(int id)
    {
        GameObject obj = Instantiate(attackEffectPrefab) as GameObject;
        Transform t = obj.transform;
        t.parent = attackEffectPoint;
        t.localPosition = Vector3.zero;
        t.localScale = Vector3.one;
        UISprite sp = obj.GetComponent<UISprite>();
        if (sp != null)
        {
            sp.depth = 99;
        }
    }

    /// <summary>
    /// Ids with no mapped effect are ignored. Showing goes through SetEffect. Hiding only
    /// deactivates the object, so _currentEffect may still point to it.
    /// </summary>
    public void SetBuffEffect(int id, bool show)
    {
        if (_effectBuffs.ContainsKey(id))
        {
            EffectLoader loader = _effectBuffs[id];
            if (show)
            {
                SetEffect(loader);
            }
            else
            {
                loader.gameObject.SetActive(show);
            } 
        }
    }

    public void SetStatusEffect(int id,bool show)
    {
        if (_effectStatus.ContainsKey(id))
        {
            EffectLoader loader = _effectStatus[id];
            loader.gameObject.SetActive(show);
        }
    }

    /// <summary>
    /// Hides the previous effect only if it is a different one that is still active, then makes the
    /// given loader the current one and shows it.
    /// </summary>
    private void SetEffect(EffectLoader loader)
    {
        if (_currentEffect != null && _currentEffect.gameObject.activeSelf && _currentEffect != loader)
        {
            _currentEffect.gameObject.SetActive(false);
            _currentEffect = null;
        }
        _currentEffect = loader;
        _currentEffect.gameObject.SetActive(true);
    }

    /// <summary>
    /// Clears the slot only when the current effect is active; an inactive current effect stays
    /// referenced.
    /// </summary>
    private void ClearEffect()
    {
        if (_currentEffect != null && _currentEffect.gameObject.activeSelf)
        {
            _currentEffect.gameObject.SetActive(false);
            _currentEffect = null;
        }
    }

    #endregion
}

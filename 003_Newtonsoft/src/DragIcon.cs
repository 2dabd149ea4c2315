/*
 * Lets a skill icon be dragged or tapped. On press, the object's name is parsed as a skill id. If
 * that id is already in the skill list for the current page type, press does nothing and release
 * opens SkillInfoPanel. Otherwise press spawns a clone that follows the pointer in Update and is
 * registered as the drag object; release drops a dark copy, plays the grow and fade tweens, and
 * runs the drag callback. When the scale tween ends, both copies are destroyed.
 */
using UnityEngine;
using System.Collections.Generic;
using proto;

public class DragIcon : MonoBehaviour
{
    private UISprite sprite;
    /// <summary>
    /// Moving copy made on press; it stays set after release until FinishPlay destroys it.
    /// </summary>
    private GameObject clone;
    /// <summary>
    /// Dark copy left behind on release; while it exists, new presses are ignored.
    /// </summary>
    private GameObject cloneGrey;
    private float speed = 0.5f;
    private TweenScale scale;
    private TweenAlpha alpha;
    /// <summary>
    /// True only between press and release, so Update moves the clone just while the pointer is
    /// held.
    /// </summary>
    private bool flag = false;

    public NullParamaterDelegate finishCallback;
    void Awake()
    {
        UIEventListener.Get(gameObject).onPress += Press;
        sprite = gameObject.GetComponent<UISprite>();
    }
	// Use this for initialization
    void Start()
    {

	}
	
	// Update is called once per frame
	void Update () {
        if(flag&&clone != null)
        {
            // The screen pointer position is turned into a world point through the UI camera, so
            // the clone tracks the pointer.
            Vector3 pos = io.panelManager.uiCamera.ScreenToWorldPoint(Input.mousePosition);
            clone.transform.position = pos;
        }
	}
    
    public void Press(GameObject obj,bool isPressed)
    {
        // Holds 0 before the parse writes to it.
        int tid = 0;
        Utils.StringToInt(transform.name, out tid);

        // Skills already in the current page's list are not dragged: they react only on release,
        // by opening their info panel.
        if(isTeam(tid) && isPressed)
        {
            return;
        }
        else if (isTeam(tid) && !isPressed)
        {
            io.panelManager.ShowPanel("SkillInfoPanel", tid);
            return;
        }
        // Blocks a new drag until FinishPlay has destroyed the previous dark copy.
        if (cloneGrey!=null)
        {
            Debug.Log("###" + cloneGrey);
            return;
        }
        if (isPressed)
        {
            Vector3 pos = io.panelManager.uiCamera.ScreenToWorldPoint(Input.mousePosition);
            clone = Instantiate(this.gameObject, pos, transform.rotation) as GameObject;
            clone.transform.parent = transform.parent;
            clone.transform.localScale = Vector3.one;
            // Raised by 50 so the dragged clone draws above the original icon.
            clone.GetComponent<UISprite>().depth = sprite.depth + 50;
            clone.name = transform.name;

            // Tweens start disabled and are only played on release; the scale tween's finish
            // triggers cleanup.
            scale = clone.AddComponent<TweenScale>();
            scale.enabled = false;
            scale.to = new Vector3(1.3f,1.3f,1);
            scale.duration = speed;
            scale.AddOnFinished(FinishPlay);

            alpha = clone.AddComponent<TweenAlpha>();
            alpha.enabled = false;
            alpha.to = 0;
            alpha.duration = speed;

            DragEvent dragEvent = clone.AddComponent<DragEvent>();
            // Overwritten on every drag, so it always points at the latest clone's DragEvent.
            finishCallback = dragEvent.Callback;
            io.dbManager.dragObj = dragEvent;
            flag = true;
        }
        else
        {
            // Copies the clone where it was released, dimmed to black and scaled to 0.9, at the
            // original depth so it sits under the fading clone.
            cloneGrey = Instantiate(clone, clone.transform.position, clone.transform.rotation) as GameObject;
            cloneGrey.transform.parent = clone.transform.parent;
            cloneGrey.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
            UISprite tempSprite = cloneGrey.GetComponent<UISprite>();
            tempSprite.color = new Color(0, 0, 0);
            tempSprite.depth = sprite.depth;
            flag = false;

            if (scale != null) scale.Play();
            if (alpha != null)alpha.Play();
            io.dbManager.dragObj = null;
            if (finishCallback!=null) 
                finishCallback();

            // A release within 0.05 world units of the icon counts as a tap. For example, press
            // and release without moving: the distance is about 0, so the info panel opens.
            if(Vector3.Distance(transform.position,clone.transform.position)<0.05f)
            {
                io.panelManager.ShowPanel("SkillInfoPanel", tid);
            }
        }
    }
    void OnDestroy()
    {
        UIEventListener.Get(gameObject).onPress -= Press;
    }
    /// <summary>
    /// Runs when the scale tween finishes, about 0.5 seconds after release.
    /// </summary>
    public void FinishPlay()
    {
        Destroy(clone);
        Destroy(cloneGrey);
    }
    private bool isTeam(int tid)
    {
        // Scans the list for the current page type, returning true on the first matching skill_tid
        // and false for an empty list.
        List<com_pb_skill_info> teamList = io.dbManager.GetSkillListByType(SkillPage.pagetype);
        foreach (com_pb_skill_info item in teamList)
        {
            if (item.skill_tid == tid) return true;
        }
        return false;
    }
}

using UnityEngine;

/// <summary>
/// Base of every panel script. PanelManager calls AppInit once after the panel object is added,
/// sets Param and calls InitUIData on each show, and calls DestroyUIData on each hide.
/// </summary>
public class BasePanel : MonoBehaviour
{
    /// <summary>
    /// The name PanelManager knows the panel by; set in AppInit.
    /// </summary>
    public string panelName;

    /// <summary>
    /// What ShowPanel was given; each panel casts it to its own parameter type.
    /// </summary>
    public object Param;

    public virtual void AppInit(string panelName)
    {
        this.panelName = panelName;
    }

    public virtual void InitUIData()
    {
    }

    public virtual void DestroyUIData()
    {
    }

    /// <summary>
    /// Called by the panel's close button; hides the panel.
    /// </summary>
    public virtual void ClosePanel()
    {
        io.panelManager.HidePanel(panelName);
    }
}

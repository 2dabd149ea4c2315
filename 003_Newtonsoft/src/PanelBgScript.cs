using UnityEngine;

/// <summary>
/// Sits on the click-to-close background (prefab PanelBgWithCollider) that PanelManager adds as a
/// child of a panel; a click on it closes that panel.
/// </summary>
public class PanelBgScript : MonoBehaviour
{
	public void OnBgClick()
	{
		transform.parent.GetComponent<BasePanel>().ClosePanel();
	}
}

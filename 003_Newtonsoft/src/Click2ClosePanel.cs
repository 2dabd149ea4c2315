/*
 * Hides the panel named after panelRoot's GameObject through the panel manager; does nothing while
 * panelRoot is unset.
 */
using UnityEngine;

public class Click2ClosePanel : MonoBehaviour {
	public GameObject panelRoot;
	// Use this for initialization
	void Start () {
	
	}

	void OnClick () {
        if (panelRoot != null)
        {
            io.panelManager.HidePanel(panelRoot.name);
        }
    }
}

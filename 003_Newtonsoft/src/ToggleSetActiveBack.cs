/*
 * Mirrors the UIToggle cached in Awake: when the toggle is on, back is hidden and title turns
 * white; when it is off, back is shown and title turns grey.
 */
using UnityEngine;

public class ToggleSetActiveBack : MonoBehaviour
{
    public GameObject back;

    public UISprite title;

    private UIToggle toggle; 

	void Awake()
    {
        toggle = transform.GetComponent<UIToggle>();
	}

    public void ToggleChange()
    {
        if (toggle.value == true)
        {
            back.SetActive(false);
            title.color = Color.white;
        }
        else
        {
            back.SetActive(true);
            title.color = Color.grey;
        }
    }
}

/*
 * Holds three NGUI sprite references and three click handlers, all of which are empty.
 */
using UnityEngine;

public class ButtonPageSet : MonoBehaviour {
    
    public UISprite button1;
    public UISprite button2;
    public UISprite button3;

    public void ClickButton1()
    {
    }

    public void ClickButton2()
    {
    }

    public void ClickButton3()
    {
    }
}

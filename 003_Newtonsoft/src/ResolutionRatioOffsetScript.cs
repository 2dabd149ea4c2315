/*
 * Fits the design size MannalWidth by MannalHeight to the screen's aspect ratio in Awake and sets
 * manualHeight on the UIRoot of the same GameObject. The extra width or height is stored as static
 * half-margins, which the offset and scale scripts read in their Start methods.
 */
using UnityEngine;

public class ResolutionRatioOffsetScript : MonoBehaviour
{
	public int MannalWidth;
	public int MannalHeight;
	private float ScreenRatio;
	private float ManualRatio;

	public static float PostionYOffSet = 0;
	public static float PostionXOffSet = 0;
	public static float UIHeight;
	public static float UIWidth;
	public static float UIWidthFactor;
	void Awake ()
	{
		ManualRatio = (float)MannalWidth / (float)MannalHeight;
		UIHeight=MannalHeight;
		ScreenRatio = (float)Screen.width / (float)Screen.height;
		// Screen narrower than the design, for example a 1280×720 design on a 4:3 screen: width
		// stays 1280, height becomes 1280/1.333 = 960, and the Y offset is (960−720)/2 = 120.
		if (ManualRatio > ScreenRatio) {
			UIWidth=MannalWidth;
			//屏幕的高度找出比例换算辅助的高度
			UIHeight=UIWidth/ScreenRatio;
			
			//Y辅助高度-UI高度,即得到偏移值
			PostionYOffSet = (UIHeight - MannalHeight)/2;
			PostionXOffSet = 0;
			// In this branch UIWidth equals MannalWidth, so the factor is always 1.
			UIWidthFactor=UIWidth/MannalWidth;
		}
		else {
			// Screen wider than or equal to the design, for example a 2:1 screen: height stays
			// 720, width becomes 1440, and the X offset is (1440−1280)/2 = 80.
			UIHeight=MannalHeight;
			UIWidth=UIHeight*ScreenRatio;
			PostionYOffSet = 0;
			PostionXOffSet = (UIWidth - MannalWidth)/2;
			UIWidthFactor=UIWidth/MannalWidth;
		}
		
		UIRoot _rt=	GetComponent<UIRoot>();
		
		_rt.manualHeight=(int)UIHeight;
		Debug.Log(" Resolustion : "+MannalWidth+" | "+MannalHeight+"  reset to  "+UIWidth+" | "+UIHeight+"    "+ PostionXOffSet+" | "+PostionYOffSet);
	}

}

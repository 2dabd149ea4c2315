/*
 * Moves a UIScrollBar left or right by factor/count per click, spread over frames in Update, then
 * raises onClickScroll shortly after the move ends.
 */
using UnityEngine;

public class ScrollToright : MonoBehaviour {
	public event NullParamaterDelegate onClickScroll;
 
	public UIScrollBar bar;
	
	private float  barValue;
 
	private bool isright = false;
	private bool isleft = false;
	public int count ;
	public float factor;//x+1/(num) 

	void Start () {
	
	}
	public void ClickLeft()
	{
		if(bar.value<=0||isleft)
		{
			return ;
		}
		
		// For example, factor 1 and count 4 give an offset of 0.25, moved in five steps of 0.05;
		// the target is clamped to 0.
		float offset = factor/count;
		movePeriod = 5;
		step = offset / movePeriod;
		barValue = bar.value;
		targetPos = Mathf.Max(barValue - offset, 0);
		isleft = true;
	}
	
	
	public void ClickRight()
	{
		if(bar.value>=1||isright)
		{		
			return ;
		}
		
		float offset = factor/count;
		movePeriod = 5;
		step = offset / movePeriod;
		barValue = bar.value;
		// With a clamped target the step stays offset/5, so from 0.9 it reaches 1 in two steps
		// instead of five.
		targetPos = Mathf.Min(barValue + offset,1);
		isright = true;
	}
	private float targetPos;
	private int movePeriod;
	private float step;
	private void ScrollCallBack()
	{
		if (onClickScroll != null)
		{
			onClickScroll();
		}
	}

	// Update is called once per frame

	void Update () {
		if(isright)
		{
                // The check comes before stepping, so the value can end up to one step beyond
                // targetPos.
                if (bar.value >= targetPos)
                {
                    isright = false;
                    Invoke("ScrollCallBack", 0.01f);
                    return;
                }
                bar.value += step;
		}
		else if(isleft)
		{
                if(bar.value <= targetPos)
                {
                    isleft=false;
                    Invoke("ScrollCallBack", 0.01f);
                    return;
                }
                bar.value -= step;               
		}

	}
}

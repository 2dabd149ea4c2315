/*
 * In Start, enlarges the UIWidget's scale so it also covers the margin on both sides; for example,
 * an X offset of 80 on a 400-wide widget adds 2×80/400 = 0.4 to scale.x.
 */
using UnityEngine;

public class UIScaleWithOffset : MonoBehaviour {
	public bool height=false;
	public bool width=true;
	// Use this for initialization
	void Start () {
		UIWidget _w = GetComponent<UIWidget>();
		if(_w!=null){
			Vector3 _v3 = _w.transform.localScale;
			if(width){
				_v3.x+= 2*ResolutionRatioOffsetScript.PostionXOffSet/_w.localSize.x;
			}
			if(height){
				_v3.y+= 2*ResolutionRatioOffsetScript.PostionYOffSet/_w.localSize.y;
			}
			_w.transform.localScale = _v3;
		}
		
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

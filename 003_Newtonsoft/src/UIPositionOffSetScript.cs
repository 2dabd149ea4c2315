/*
 * Shifts this GameObject once in Start by the static resolution offsets: up for top, down for
 * bottom, left for left and right for right. The flags add together, so setting both top and
 * bottom cancels out.
 */
using UnityEngine;

public class UIPositionOffSetScript : MonoBehaviour {
	public bool top=false;
	public bool bottom=false;
	public bool left=false;
	public bool right=false;
	// Use this for initialization
	void Start () {
		Transform t =this.gameObject.transform;
		Vector3 _v3 = t.localPosition;
		if(top)
			_v3.y += ResolutionRatioOffsetScript.PostionYOffSet;
		if(bottom)
			_v3.y -= ResolutionRatioOffsetScript.PostionYOffSet;
		if(left)
			_v3.x -= ResolutionRatioOffsetScript.PostionXOffSet;
		if(right)
			_v3.x += ResolutionRatioOffsetScript.PostionXOffSet;
		t.localPosition = _v3;
	}
	
}

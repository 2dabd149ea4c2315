using UnityEngine;

public class MainPanelWidthOffset : MonoBehaviour
{
	public UITexture backgroundSprite;
	public UIGrid itemGrid;
	void Awake ()
	{

	}
	// Use this for initialization
	void Start ()
	{
		Vector3 _v3 = itemGrid.transform.localPosition;
		// The grid moves left by the side margin, and each cell gets a fifth of the extra 2x
		// width. An offset of 60 adds 24 to cellWidth.
		_v3.x -= ResolutionRatioOffsetScript.PostionXOffSet;
		itemGrid.transform.localPosition = _v3;
		itemGrid.cellWidth += 2*ResolutionRatioOffsetScript.PostionXOffSet/5;
		// Enabled only after the changes, so its next layout uses the new cell width.
		itemGrid.enabled=true;
	}

	// Update is called once per frame
	void Update ()
	{
	}
}

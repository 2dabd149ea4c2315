using UnityEngine;

public class BottomButtonPostionLayout : MonoBehaviour
{

    public UIGrid gridView;
    // Use this for initialization
    void Start()
    {
        // Widens each cell by two fifths of the offset's size, e.g. -50 adds 20.
        gridView.cellWidth += Mathf.Abs(ResolutionRatioOffsetScript.PostionXOffSet) * 2f / 5f;
        gridView.Reposition();
    }

    // Update is called once per frame
    void Update()
    {

    }
}

/*
 * Sets the UILabel on this GameObject to the database text for index, and keeps the existing text
 * when that lookup returns null or empty.
 */
using UnityEngine;
/// <summary>
/// 设置标签文字
/// </summary>
public class SetLabelFromIndex : MonoBehaviour
{
	public int index = 0;

	private UILabel lab;

	void Start ()
	{
		lab = GetComponent<UILabel> ();
		if (lab != null && !string.IsNullOrEmpty (io.dbManager.GetText (index))) {
			lab.text = io.dbManager.GetText (index);
		}
	}
}

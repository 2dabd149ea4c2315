/*
 * Sets the attached label's text and font size from the given parameter.
 */
using UnityEngine;

public class AttributesLable : MonoBehaviour
{
	public void  InitLableInfo(EquipmentMoreInfoParam info)
	{
		GetComponent<UILabel>().text = info.Content;
        GetComponent<UILabel>().fontSize = info.Fontsize;

	}
}

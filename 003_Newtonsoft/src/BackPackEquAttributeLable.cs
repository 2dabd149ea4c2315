/*
 * Enables encoding on the linked label once, when the object starts.
 */
using UnityEngine;

public class BackPackEquAttributeLable : MonoBehaviour 
{
	public UILabel att;
	
	void Start()
	{	//label中可以用字串
		att.supportEncoding = true;
	}
}

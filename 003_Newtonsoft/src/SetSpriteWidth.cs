/*
 * In Start, sets the root sprite's width to this GameObject's UILabel width plus 80.
 */
using UnityEngine;

public class SetSpriteWidth : MonoBehaviour
{
		public UISprite root;

		void Start ()
		{
			root.GetComponent <UISprite> ().width = base.gameObject.GetComponent <UILabel> ().width + 80;
		}
}

/*
 * Callback turns this object's name into an int with Utils.StringToInt and passes it to unpress
 * when set.
 */
using UnityEngine;

public class DragEvent : MonoBehaviour {

		public OneParamaterDelegate<int> unpress;

		void Start () {
	
		}

		void Awake () {
		
		}

		public void Callback()
		{
				int index = 0;
				Utils.StringToInt(transform.name, out index);
				if (unpress != null)
				{
						unpress(index);
				}
		}
}

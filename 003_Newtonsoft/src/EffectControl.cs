/*
 * Base part of an Effect: Play only activates the GameObject, Stop and Reset do nothing, and
 * Dispose destroys the GameObject; subclasses add the real playback.
 */
using UnityEngine;

public class EffectControl : MonoBehaviour
{

		public virtual void Play ()
		{
				if (!this.gameObject.activeSelf) {
						this.gameObject.SetActive (true);
				}
		}

		public virtual void Stop ()
		{
		}

		public virtual void Reset ()
		{
		}

		public virtual void Dispose ()
		{
				GameObject.Destroy (this.gameObject);
		}
}

/*
 * Removes its object delayTime seconds after each enable, first fading a UIWidget's alpha at
 * disappear per second when one is present; any subscriber to ReplaceDestory takes over the
 * removal instead of Destroy.
 */
using System;
using UnityEngine;

/// <summary>
/// Slowly destroy.
/// </summary>
public class SlowlyDestroy : MonoBehaviour
{
	/// <summary>
	/// 幾秒消失
	/// </summary>
	public float delayTime = 3f; 
	
	/// <summary>
	/// 消失速度
	/// </summary>
	public float disappear = 2f;
	
	public event Action<GameObject> ReplaceDestory;


	private UIWidget widget;
	private float targetTime;
	
	void Awake()
	{
		this.widget = this.GetComponent<UIWidget> ();
	}
	
	void OnEnable()
	{
		if (this.widget != null) {
			this.widget.alpha = 1f;
		}

		// The deadline is reset on every enable, so a reused object waits the full delay again.
		this.targetTime = Time.time + this.delayTime;
	}


	void Update()
	{
		if (Time.time > this.targetTime) {
			if (this.widget == null) {
				if (this.ReplaceDestory != null) {
					this.ReplaceDestory(this.gameObject);
				} else {
					UnityEngine.Object.Destroy (this.gameObject);
				}
			} else {
				// With disappear at 2, alpha falls from 1 to 0 in about half a second.
				this.widget.alpha -= Time.deltaTime * this.disappear;

				if (this.widget.alpha <= 0f) {
					if (this.ReplaceDestory != null) {
						this.ReplaceDestory(this.gameObject);
					} else {
						UnityEngine.Object.Destroy (this.gameObject);
					}
				}
			}
		}
	}
}

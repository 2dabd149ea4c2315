/*
 * Spins the object about its own back axis at speed degrees per second, independent of frame rate.
 */
using UnityEngine;

public class RotationSelf : MonoBehaviour
{
	public float speed;
	private Transform trans;

    private void Start()
    {
		this.trans = this.transform;
    }

    private void Update()
    {
		this.trans.Rotate ((Vector3.back * this.speed) * Time.deltaTime);
    }
}

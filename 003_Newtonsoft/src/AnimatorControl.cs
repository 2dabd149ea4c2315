using UnityEngine;

/// <summary>
/// Has no fields or logic, so attaching it changes nothing by itself.
/// </summary>
public class AnimatorControl : MonoBehaviour {
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

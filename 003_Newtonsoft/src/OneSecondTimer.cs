using UnityEngine;
using System.Collections.Generic;

public class OneSecondTimer : MonoBehaviour {

    private float deltaTime;
    public List<EventDelegate> OnTime = new List<EventDelegate>();
	// Use this for initialization
	void Start () {}
	
	// Update is called once per frame
	void Update () {
        deltaTime += Time.deltaTime;
        // Subtracting 1 keeps the remainder so ticks don't drift. At most one tick fires per
        // frame; a 2.5 s frame fires once and catches up over later frames.
        if (deltaTime > 1)
        {
            deltaTime -= 1;
            OnTimeExecute();
        }
	}

    private void OnTimeExecute()
    {
        EventDelegate.Execute(OnTime);
    }
}

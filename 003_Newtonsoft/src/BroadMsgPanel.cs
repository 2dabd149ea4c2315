/*
 * Scrolls broadcast messages leftward across a label in two legs: from tran1 to tran2, then a
 * pause of the message's displayTime seconds, then on to tran3. After that it fetches the next
 * broadcast and starts the cycle again. A broadcast event restarts the scroll from tran1 at once.
 */
using UnityEngine;
using proto;

public class BroadMsgPanel : MonoBehaviour
{

    public UILabel content;
    
    public Transform tran1;
    
    public Transform tran2;
    
    public Transform tran3;
    
    private bool isMove1 = false;
    
    private bool ismove2 = false;
    
    private float speed = 5f;
    
    private float waitTime = 2f;
    
    void Awake()
    {
        io.broadManager.BroadMessage += InsertMsg;
    }
    
    void OnDestroy()
    {
        io.broadManager.BroadMessage -= InsertMsg;
    }

    // Use this for initialization
    void Start()
    {
        InsertMsg(io.broadManager.GetBroad());
    }
    
    // Update is called once per frame
    void Update()
    {

        if (isMove1)
        {
            StartMove();
            if (content.transform.localPosition.x < tran2.localPosition.x)
            {

                isMove1 = false;
                // Open is called by name after the pause, so renaming it is not caught at compile
                // time.
                Invoke("Open", waitTime);
            }
        }

        if (ismove2)
        {
            StartMove();
            if (content.transform.localPosition.x < tran3.localPosition.x)
            {
                content.transform.localPosition = tran1.localPosition;
                ismove2 = false;
                BroadMessage msg = io.broadManager.GetBroad();
                content.text = msg.message;
                waitTime = msg.displayTime;
                isMove1 = true;
            }
        }
    }
    
    
    private void StartMove()
    {
        // speed divides: with speed 5 the label moves 0.2 units per second in its own space.
        content.transform.Translate(Vector3.left * Time.deltaTime / speed);
    }
    
    private void InsertMsg(BroadMessage msg)
    {
        ismove2 = false;
        content.transform.localPosition = tran1.localPosition;
        content.text = msg.message;
        waitTime = msg.displayTime;
        isMove1 = true;
    }
    
    private void Open()
    {
        ismove2 = true;
    }
}

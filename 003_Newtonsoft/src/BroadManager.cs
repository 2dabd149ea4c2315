/*
 * Feeds a broadcast ticker from three sources: one-off local events, system broadcasts, and base
 * messages kept for random repeats. Inserts go straight to the BroadMessage listener when one is
 * attached; system messages go straight only while a base message is current. Otherwise they are
 * queued. GetBroad serves queued local events first, then system messages, then a random base
 * message, or "none".
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class BroadManager : MonoBehaviour {

  public event OneParamaterDelegate<BroadMessage> BroadMessage;

  private string curMsg;
  private List<string> baseBroadMsg = new List<string>();  // 基本广播信息列表
  private Queue<string> localEventMsg = new Queue<string>();
  private Queue<string> sysBroadMsg = new Queue<string>();
  private BroadEvent curEventType = BroadEvent.local_msg;
  private int defDisplayTime = 5;
  private int midDisplayTime = 3;
  private int fastDisPlayTime = 1;

  public void InsertBroad(string msg, BroadEvent eventType) {
    switch (eventType) {
      case BroadEvent.local_event:
        AddLocalEvent(msg);
        break;
      case BroadEvent.sys_event:
        AddSysBroad(msg);
        break;
      case BroadEvent.local_msg:
        AddLocalMsg(msg);
        break;
    }
  }

  public BroadMessage GetBroad() {
    int msgCount = sysBroadMsg.Count + localEventMsg.Count;
    int displayTime = defDisplayTime;
    string str = "none";
    // A larger backlog shortens display time: more than 10 queued gives 1 second, more than 5
    // gives 3, otherwise 5, so 7 queued gives 3.
    if (msgCount > 10) {
      displayTime = fastDisPlayTime;
    } else if (msgCount > 5) {
      displayTime = midDisplayTime;
    }
    if (localEventMsg.Count > 0) {
      str = localEventMsg.Dequeue();
      curEventType = BroadEvent.local_event;
    } else if (sysBroadMsg.Count > 0) {
      str = sysBroadMsg.Dequeue();
      curEventType = BroadEvent.sys_event;
    } else if (baseBroadMsg.Count > 0) {
      int indx = Random.Range(0, baseBroadMsg.Count);
      str = baseBroadMsg[indx];
      curEventType = BroadEvent.local_msg;
    }

    return new BroadMessage { message = str, displayTime = displayTime };
  }

  private void AddSysBroad(string msg) {
    // A system message interrupts only a base message; during a local or system event it waits in
    // the queue.
    if (curEventType == BroadEvent.local_msg && BroadMessage != null) {
      curEventType = BroadEvent.sys_event;
      BroadMessage(new BroadMessage { message = msg, displayTime = defDisplayTime });
      return;
    }
    sysBroadMsg.Enqueue(msg);
  }

  private void AddLocalEvent(string msg) {
    if (BroadMessage != null) {
      curEventType = BroadEvent.local_event;
      BroadMessage(new BroadMessage { message = msg, displayTime = midDisplayTime });
    } else {
      localEventMsg.Enqueue(msg);
    }
  }
  private void AddLocalMsg(string msg) {
    if (BroadMessage != null) {
      curEventType = BroadEvent.local_msg;
      BroadMessage(new BroadMessage { message = msg, displayTime = defDisplayTime });
      baseBroadMsg.Add(msg);
    } else {
      // Base messages are kept for random repeats whether or not a listener was attached at
      // insert time.
      baseBroadMsg.Add(msg);
    }
  }
}

/*
 * Shows short tip labels stacked under rootTrans. Add queues text, and if more than 0.1 real
 * seconds have passed since the last Add it first recycles every shown tip and drops queued ones.
 * Update takes one queued text every timeSpacing seconds and starts AddTips, which places a pooled
 * or new label one labelSpacing lower than the last. Once more than capacity labels are shown, it
 * also slides the root up by one spacing over tt seconds. Labels come back to the pool through
 * their SlowlyDestroy event.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;

public class TipsPanel : MonoBehaviour
{
	public Transform rootTrans;
	private float _lastShowTime = 0;
	//滚动部分的时间：30px/s,时间0.1
	//------------------------------
	float deltaTime = 0;
	public float tt = 0.1f;
	//------------------------------

	/// <summary>
	/// 下面的参数需要强行定义(UI上的参数无效)
	/// </summary>
	/// 
	public float labelSpacing = 25f;//label间隔
	public float timeSpacing = 0.35f;//动画播放的时间间隔，0.3-0.5秒可以接受
	private float targetTime = 0;
	
	/// <summary>
	/// 下面是固定的参数
	/// </summary>
	/// 
	public int capacity = 3;//label最大显示的数量
	private Vector3 targetPosition;
	private bool isMoving;
	private UnityEngine.Object labelPrefabs;//tips预制体
	private Vector3 rootInitPosition;//UIroot的位置偏移量
	private int labelIndx;//记录当前是label数量
	private readonly Stack<GameObject> _objectPool = new Stack<GameObject> ();//对象池，保证tips按照队列的方式显示和返回
	private Queue<string> waitingDisplayQueue = new Queue<string> ();
	/// <summary>
	/// 初始化
	/// </summary>
	/// 
	private void Awake()
	{
		//加载预制体
		labelPrefabs = io.LoadPrefab ("Prefabs/Tips_TipsLabel"); 
	}
	private void Start ()
	{

		//初始化常用参数
		rootInitPosition = rootTrans.localPosition;
		// The first tip can appear only timeSpacing seconds after Start.
		targetTime = Time.time + timeSpacing;
	}

	private GameObject Create ()
	{
		GameObject tips=null;
		// 出栈
		if (_objectPool.Count > 0) {
			tips=_objectPool.Pop();
		} else {
			//初始化渲染节点
			tips=(UnityEngine.Object.Instantiate (labelPrefabs) as GameObject);
			// The return handler is attached only when a label is instantiated, so a pooled label
			// keeps its single subscription.
			tips.GetComponent<SlowlyDestroy>().ReplaceDestory+=OnChildDestroy;

		}
		Transform label = tips.transform;
		label.parent = rootTrans;
		label.localPosition = new Vector3 (0, -labelIndx * labelSpacing, 0);
		label.localScale = Vector3.one;
		label.localEulerAngles = Vector3.zero;
		tips.SetActive (true);
		return tips;
	}
	
	private void OnChildDestroy (GameObject obj)
	{
		// Moving the label under this transform takes it out of rootTrans.childCount, which
		// AddTips uses to detect an empty stack.
		obj.transform.parent = transform;
		// 回收至对象池
		_objectPool.Push (obj);
		obj.SetActive (false);
	}
	
	private void Clear ()
	{
		// 倒序回收
		for (int i = rootTrans.childCount - 1; i >= 0; i--){
			// Children are taken from the end because each recycle reparents the child, which
			// shifts the indices of the later ones.
			Transform child=rootTrans.GetChild (i);
			OnChildDestroy(child.gameObject);
		}
		waitingDisplayQueue.Clear ();
	}
	
	private IEnumerator AddTips (string content)//tips需要下移,每次下移一个label的高度
	{
		// Once every label has been recycled, the count restarts at 0.
		labelIndx = rootTrans.childCount > 0 ? labelIndx : 0;
		if (labelIndx == 0) {//初次添加,将tips的位置坐标设置回原地
			rootTrans.localPosition = rootInitPosition;
		} 
			else if (labelIndx > capacity) {//添加的数量大于规定的数量RootMove
			RootMove ();						//启动下移
			yield return null;					//等待移动
		}
			//创建gameobject
			GameObject go=Create();
			//获得label组件，赋值text
			UILabel label = go.GetComponent<UILabel> ();
			if (null != label) {
					label.text = content;
		}
			labelIndx++;										//根结点上的label数量记录
	}
	
	/// <summary>
	/// The gap is measured in real time, so timeScale does not affect it; Adds closer together than
	/// 0.1 seconds build up one sequence.
	/// </summary>
	public void Add (string content)
	{
		//间隔大于0.1秒，重新播放
		if (Time.realtimeSinceStartup - _lastShowTime > 0.1f)
			Clear ();
		waitingDisplayQueue.Enqueue (content);
		_lastShowTime = Time.realtimeSinceStartup;
	}
	
	private void RootMove ()		//上移
	{
		isMoving = true;
		targetPosition = rootTrans.localPosition + Vector3.up * labelSpacing;
	}
	
	void Update ()
	{
		// Only one queued text is shown per interval, however many are waiting.
		if (waitingDisplayQueue.Count > 0 && Time.time > targetTime) {
			targetTime = Time.time + timeSpacing;
			StartCoroutine ("AddTips", waitingDisplayQueue.Dequeue ());
        }
		if (isMoving) {
			deltaTime += Time.deltaTime;
			// Lerping from the current position with a growing fraction reaches the target once
			// deltaTime reaches tt, because Lerp clamps the fraction at 1.
			rootTrans.localPosition = Vector3.Lerp (rootTrans.localPosition, targetPosition, deltaTime/tt);//缓动插值
			if (deltaTime >= tt) {
				deltaTime = 0;
				isMoving = false;
			}
		}
	}
}

using UnityEngine;

/// <summary>
/// A moving tip on the home screen. After moveTime seconds it hands itself back to HomePanel
/// through the callback, which reuses it for the next tip.
/// </summary>
public class DirectionMove : MonoBehaviour
{
	public float moveTime = 5f;
	private DirectionMoveData data;

	/// <summary>
	/// name is a running number, idx the tip's index.
	/// </summary>
	public class DirectionMoveData
	{
		public int name;
		public int idx;
		public TwoParamaterDelegate<int, DirectionMove> callback;
	}

	public void SetData(DirectionMoveData data)
	{
		this.data = data;
		// The running number names the object, so the table orders the tips by arrival.
		gameObject.name = data.name.ToString();
		Invoke("MoveEnd", moveTime);
	}

	private void MoveEnd()
	{
		data.callback(data.idx, this);
	}
}

using UnityEngine;

/// <summary>
/// A battle-scene object that BattleManager moves as a group: StartMove shifts it by offset to one
/// side, ReturnoriginalPos puts it back where it started.
/// </summary>
public class MoveToPos : MonoBehaviour
{
	public enum Forward
	{
		left,
		right,
	}

	public Vector3 offset;
	private Vector3 originalPos;

	void Awake()
	{
		originalPos = transform.localPosition;
	}

	public void StartMove(Forward ward)
	{
		transform.localPosition = ward == Forward.left ? originalPos - offset : originalPos + offset;
	}

	public void ReturnoriginalPos()
	{
		transform.localPosition = originalPos;
	}
}

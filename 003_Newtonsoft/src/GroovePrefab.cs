using UnityEngine;

/// <summary>
/// The gem-socket row of the equipment detail panel: socket frames and the stones in them, both
/// indexed by hole - 1. BackPackEquipmentDetailsPanel fills them.
/// </summary>
public class GroovePrefab : MonoBehaviour
{
	public UISprite[] gemGroove;
	public UISprite[] gemstones;
}

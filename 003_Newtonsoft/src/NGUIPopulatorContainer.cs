/*
 * On Awake, walks up from this transform to the nearest UIPanel, summing the localPosition of each
 * transform below it, and throws if none is found. The two methods shift points by that sum.
 */
using UnityEngine;

[AddComponentMenu("Dradevo/NGUI/Populators/PopulatorContainer")]
public class NGUIPopulatorContainer : MonoBehaviour
{
    private UIPanel _populator;

    private Vector3 _localToPopulator;

    private void Awake()
    {
        _localToPopulator = Vector3.zero;
        var cache = transform;
        while (cache != null)
        {
            _populator = cache.GetComponent<UIPanel>();
            if (_populator != null)
            {
                break;
            }

            // Rotation and scale are ignored. For example, a container at (0,-20) under a parent
            // at (10,0) under the panel gives an offset of (10,-20).
            _localToPopulator += cache.localPosition;
            cache = cache.parent;
        }

        if (_populator == null)
        {
            throw new System.Exception("No populator binding to NGUIPopulatorContainer.");
        }
    }

    public Vector3 TransformPointToPopulator(Vector3 vector)
    {
        return vector - _localToPopulator;
    }

    public Vector3 TransformPointFromPopulator(Vector3 vector)
    {
        return vector + _localToPopulator;
    }

}

/*
 * Creates the Effect prefab at EffectPath as a child and keeps it drawing above its UIPanel. Each
 * enable adds the loader to a static set and restarts a coroutine. On first use the coroutine
 * instantiates the effect; on every run it resets the effect, waits for a panel and then 0.15
 * seconds, and applies either the panel's sorting order or a render queue derived from the panel.
 * Resort reruns this for every registered loader that is enabled. When the effect stops,
 * OnEffectComplete is raised and the loader can deactivate itself.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class EffectLoader : MonoBehaviour
{

	private static readonly HashSet<EffectLoader> s_loaders=new HashSet<EffectLoader>();
	public string EffectPath;
	public UIPanel Panel;
	private Effect _effect;

	public int Group = -1;

	public enum SortingType
	{
		RenderQueue,SortingOrder
	}
	public SortingType sortingType=SortingType.SortingOrder;
	public bool UnloadOnDisable;
	public bool DisableOnComplete;
	public Action<EffectLoader> OnEffectComplete;
    
	public static void Resort()
	{
		foreach (var effectLoader in s_loaders)
		{
			effectLoader.ResortLayers();
		}
	}

	void Awake()
	{
		if (Panel == null)
		{
			Panel = NGUITools.FindInParents<UIPanel>(gameObject);
		}
	}

	void OnEnable()
	{
		// Only enabled loaders are in the set, so Resort skips disabled ones.
		s_loaders.Add(this);
		StopCoroutine("_WaitAndSetLayer");
		StartCoroutine("_WaitAndSetLayer");
	}

	void OnDisable()
	{
		s_loaders.Remove(this);
		// After the effect is unloaded here, _effect is null, so the next enable instantiates a
		// fresh copy.
		if (UnloadOnDisable && _effect != null)
		{
			Destroy(_effect.gameObject);
			_effect.OnStopped -= OnEffectStopped;
			_effect = null;
		}
	}

	void OnEffectStopped(Effect obj)
	{
		if (OnEffectComplete != null)
		{
			OnEffectComplete(this);
		}
		if (DisableOnComplete)
		{
			gameObject.SetActive(false);
		}
	}

	public void WaitAndSetLayer()
	{
		StopCoroutine("_WaitAndSetLayer");
		StartCoroutine("_WaitAndSetLayer");
	}

	private IEnumerator _WaitAndSetLayer()
	{
		if (_effect == null)
		{
			_effect = (Instantiate(io.LoadPrefab(EffectPath) as GameObject) as GameObject).GetComponent<Effect>();
			_effect.transform.parent = transform;
			_effect.transform.localPosition = Vector3.zero;
			_effect.transform.localScale = Vector3.one;
			_effect.OnStopped += OnEffectStopped;
			if (Group >= 0)
			{
				_effect.SetGroup(Group);
			}
		}
		_effect.Reset();
		while (Panel == null)
		{
			yield return null;
		}
		yield return new WaitForSeconds(0.15f);
		if (sortingType==SortingType.SortingOrder)
		{
			_effect.SetSortingOrder(Panel.sortingOrder);
		}
		else
		{
			// The queue is placed after the panel's own draw calls: a starting queue of 3000 with
			// 4 draw calls gives 3004, and the effect then adds its SortingOffset.
			_effect.SetRenderQueue(Panel.startingRenderQueue + Panel.drawCalls.Count);
		}
	}

	private void ResortLayers()
	{
		if (enabled)
		{
			// This starts a new run directly and does not stop one started by name, so two runs
			// can each apply the layer.
			StartCoroutine(_WaitAndSetLayer());
		}
	}
}

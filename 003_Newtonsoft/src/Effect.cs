/*
 * Runs a set of EffectControl parts as one effect. Play starts every control, activates the
 * GameObject and, when Duration is positive, starts a timer coroutine that later calls Stop. Stop
 * halts the controls, raises OnStopped and, with DestroyOnStop set, destroys the GameObject. The
 * Set methods write a layer value plus SortingOffset into the child AdjustRenderQueue components
 * or Renderers, so the effect draws that many steps above the value the caller passes.
 */
using System;
using System.Collections;
using UnityEngine;

public class Effect : MonoBehaviour
{
        public bool PlayOnAwake = true;
        public EffectControl[] Controls;
        public float Duration;
        public bool DestroyOnStop = true;
        /// <summary>
        /// Set only by Play and Stop; IsPlaying reports it, and a timed effect clears it when
        /// WaitAndStop runs.
        /// </summary>
        private bool _isPlaying;
        private bool _effectHasStopped;
        private AdjustRenderQueue[] _renderers;
        private Renderer[] _renderers2;
        public int SortingOffset = 2;
        public event Action<Effect> OnStopped;

        protected virtual void Awake()
        {
                if (PlayOnAwake)
                {
                        Play();
                }
        }

        public virtual bool IsPlaying()
        {
                return _isPlaying;
        }

        public virtual void Play()
        {
                _isPlaying = true;
                var controls = Controls;
                foreach (var effectControl in controls)
                {
                        effectControl.Play();
                }
                // Activation has to come before the timer, because Unity cannot start a coroutine
                // on an inactive GameObject.
                if (!gameObject.activeSelf)
                {
                        gameObject.SetActive(true);
                }
                if (Duration > 0)
                {
                        // Stopping the named coroutine first cancels a pending timer, so a second
                        // Play restarts the full Duration instead of keeping the earlier deadline.
                        StopCoroutine("WaitAndStop");
                        StartCoroutine("WaitAndStop");
                }
        }

        private IEnumerator WaitAndStop()
        {
                yield return new WaitForSeconds(Duration);
                Stop();
        }

        public virtual void Stop()
        {
                _isPlaying = false;
                var controls = Controls;
                foreach (var effectControl in controls)
                {
                        effectControl.Stop();
                }
                // OnStopped is raised before Dispose, so handlers still receive a live object.
                if (OnStopped != null)
                {
                        OnStopped(this);
                }
                if (DestroyOnStop)
                {
                        Dispose();
                }
        }

        public virtual void Dispose()
        {
                Destroy(gameObject);
        }

        public void SetGroup(int group)
        {
                // Looks the components up again on every call, and without the includeInactive
                // flag, so children that are inactive at that moment keep their old group.
                var renders = GetComponentsInChildren<AdjustRenderQueue>();
                foreach (var adjustRenderQueue in renders)
                {
                        adjustRenderQueue.group = group;
                }
        }

        public void SetRenderQueue(int rq)
        {
                // The lookup is cached on first use and includes inactive children, so children
                // added afterwards are never updated.
                if (_renderers == null)
                {
                        _renderers = GetComponentsInChildren<AdjustRenderQueue>(true);
                }
                foreach (var adjustRenderQueue in _renderers)
                {
                        // For example, rq 3000 with the default SortingOffset 2 gives each
                        // renderer queue 3002.
                        adjustRenderQueue.renderQueue = rq + SortingOffset;
                }
        }

        public void SetSortingOrder(int order)
        {
                if (_renderers2 == null)
                {
                        _renderers2 = GetComponentsInChildren<Renderer>(true);
                }
                foreach (var adjustRenderQueue in _renderers2)
                {
                        adjustRenderQueue.sortingOrder = order + SortingOffset;
                }
        }

        /// <summary>
        /// Forwards Reset to every control without changing _isPlaying or any running timer.
        /// </summary>
        public void Reset()
        {
                var controls = Controls;
                foreach (var effectControl in controls)
                {
                        effectControl.Reset();
                }
        }
}

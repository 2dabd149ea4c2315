/*
 * Sets a material's render queue every frame, sharing one material per original shared material
 * and group number. Awake saves the renderer's shared material and registers the component in a
 * static pool, keyed first by that material and then by group. The renderer is then pointed at
 * that group's material. Update writes renderQueue onto the material and marks the group as
 * adjusting. LateUpdate clears the mark, and OnDestroy unregisters the component, dropping empty
 * groups and pool entries.
 */
using UnityEngine;
using System.Collections.Generic;

[ExecuteInEditMode]
public class AdjustRenderQueue : MonoBehaviour {

    #region Type

    private class Group
    {
        public Material Material;
        public Material SharedMaterial;
        public int Id;
        public HashSet<AdjustRenderQueue> Components;
        public bool IsAdjusting;
    }

    private class SharedMaterialGroup
    {
        public Material SharedMaterial;
        public Dictionary<int, Group> Groups;
        public int Count;
    }

    #endregion

    #region Field

    public bool runOnlyOnce;
    public int group;

    public int renderQueue = 30000;
    /// <summary>
    /// The renderer's shared material, saved in Awake before Add swaps it out; it is the pool key.
    /// It stays null when the renderer has no material, and then Remove and SetAdjusting return
    /// early.
    /// </summary>
    private Material _defaultMaterial = null;

    private static readonly Dictionary<Material, SharedMaterialGroup> s_sharedMaterialPool = new Dictionary<Material,SharedMaterialGroup>(); 

    #endregion

    #region Function

    private static void Add(AdjustRenderQueue component)
    {
        SharedMaterialGroup sharedMaterialGroup = null;

        if (!s_sharedMaterialPool.TryGetValue(component._defaultMaterial, out sharedMaterialGroup))
        {
            sharedMaterialGroup = new SharedMaterialGroup();
            sharedMaterialGroup.Groups = new Dictionary<int, Group>();
            sharedMaterialGroup.SharedMaterial = component._defaultMaterial;

            s_sharedMaterialPool.Add(component._defaultMaterial, sharedMaterialGroup);
        }

        Group group = null;
        if (!sharedMaterialGroup.Groups.TryGetValue(component.group, out group))
        {
            group = new Group();
            group.Id = component.group;
            group.SharedMaterial = component._defaultMaterial;
            // A group above zero gets its own copy of the material, shared by every component with
            // that material and group; group 0 or below writes onto the original. For example, two
            // components with material M and group 2 share one copy, while a group 0 component
            // changes M itself.
            group.Material = component.group > 0 ? new Material(component._defaultMaterial) : component._defaultMaterial;
            group.Components = new HashSet<AdjustRenderQueue>();

            sharedMaterialGroup.Groups.Add(component.group, group);
        }

        group.Components.Add(component);

        component.renderer.sharedMaterial = group.Material;

        // Counts components across all groups of this material, so the pool entry is kept until
        // the last of them is removed.
        sharedMaterialGroup.Count++;
    }

    private static void Remove(AdjustRenderQueue component)
    {
        if (component._defaultMaterial == null)
        {
            return;
        }

        SharedMaterialGroup sharedMaterialGroup = s_sharedMaterialPool[component._defaultMaterial];
        Group group = sharedMaterialGroup.Groups[component.group];

        group.Components.Remove(component);

        sharedMaterialGroup.Count--;
        
        if (group.Components.Count == 0)
        {
            sharedMaterialGroup.Groups.Remove(group.Id);
        }
        if (sharedMaterialGroup.Count <= 0)
        {
            s_sharedMaterialPool.Remove(component._defaultMaterial);
        }
    }

    private static bool IsAdjusting(AdjustRenderQueue component)
    {
        return s_sharedMaterialPool[component._defaultMaterial].Groups[component.group].IsAdjusting;
    }

    public static void SetAdjusting(AdjustRenderQueue component, bool value)
    {
        if (component._defaultMaterial == null)
        {
            return;
        }

        s_sharedMaterialPool[component._defaultMaterial].Groups[component.group].IsAdjusting = value;
    }
    
    private void Awake()
    {
        if (renderer != null && renderer.sharedMaterial != null)
        {
            _defaultMaterial = renderer.sharedMaterial;
            
            AdjustRenderQueue.Add(this);
        }
    }
    
    private void Start()
    {
        Update();
    }

    private void Update()
    {
        if (renderer != null && renderer.sharedMaterial != null)
        {
            renderer.sharedMaterial.renderQueue = renderQueue;
        }

        // Disabling only happens in play mode, so in the editor the queue keeps being applied.
        if (runOnlyOnce && Application.isPlaying)
        {
            enabled = false;
        }

        AdjustRenderQueue.SetAdjusting(this, true);
    }

    private void LateUpdate()
    {
        AdjustRenderQueue.SetAdjusting(this, false);
    }

    private void OnDestroy()
    {
        AdjustRenderQueue.Remove(this);
    }

    #endregion
}

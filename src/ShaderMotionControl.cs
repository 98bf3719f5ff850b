using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Moves shader properties over time. A motion takes a property of the lists by its index (layer)
/// from a value to another, and onProtertyChange hears every step; one motion per property.
/// </summary>
public class ShaderMotionControl : MonoBehaviour
{
    class Motion
    {
        public int layer;
        public float from, to, duration, time;
    }

    public Action<ShaderPropertyType, int, string, object> onProtertyChange;
    /// <summary>
    /// Gives a property's value when a motion starts without one.
    /// </summary>
    public Func<ShaderPropertyType, int, string, object> onGetProtertyValue;
    public ShaderPropertyType[] shaderMotionProtertyTypes;
    public string[] shaderMotionProtertys;
    public bool isUnscaleTime;
    readonly List<Motion> motions = new List<Motion>();

    /// <summary>
    /// From the value given, or when it is null the one onGetProtertyValue gives, to `to`.
    /// </summary>
    public void StartMotion(int layer, object from, float duration, float to)
    {
        motions.RemoveAll(m => m.layer == layer);
        if (from == null)
        {
            from = onGetProtertyValue(shaderMotionProtertyTypes[layer], layer, shaderMotionProtertys[layer]);
        }
        motions.Add(new Motion { layer = layer, from = Convert.ToSingle(from), to = to, duration = duration });
    }

    void Update()
    {
        UpdateMotion();
    }

    public void UpdateMotion()
    {
        float dt = isUnscaleTime ? Time.unscaledDeltaTime : Time.deltaTime;
        foreach (Motion m in motions.ToArray())
        {
            m.time += dt;
            float value = m.duration > 0f ? Mathf.Lerp(m.from, m.to, m.time / m.duration) : m.to;
            if (m.time >= m.duration)
            {
                motions.Remove(m);
            }
            if (onProtertyChange != null)
            {
                onProtertyChange(shaderMotionProtertyTypes[m.layer], m.layer, shaderMotionProtertys[m.layer], value);
            }
        }
    }
}

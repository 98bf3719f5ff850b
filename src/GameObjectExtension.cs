using UnityEngine;

/// <summary>
/// Helpers on a unit's GameObject and everything under it.
/// </summary>
public static class GameObjectExtension
{
    /// <summary>
    /// Turns off the engine's shadows, cast and received, on every renderer.
    /// </summary>
    public static void DestoryUnityShadows(this GameObject go)
    {
        foreach (Renderer ren in go.GetComponentsInChildren<Renderer>(true))
        {
            ren.castShadows = false;
            ren.receiveShadows = false;
        }
    }

    public static void SetActiveLayer(this GameObject go, int layer)
    {
        foreach (Transform t in go.GetComponentsInChildren<Transform>(true))
        {
            t.gameObject.layer = layer;
        }
    }
}

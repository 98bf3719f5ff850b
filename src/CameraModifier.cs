using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Keeps the siege units that register in view: the main camera follows the centre of the live
/// ones, at the offset it had from the first. A destroyed unit drops out by itself.
/// </summary>
public class CameraModifier : MonoBehaviour
{
    readonly List<SiegeArmyBehaviorBase> armys = new List<SiegeArmyBehaviorBase>();
    Vector3 offset;

    public static void RegisterModifier(SiegeArmyBehaviorBase army)
    {
        Camera camera = CameraManager.instance.main_camera;
        if (camera == null)
        {
            return;
        }
        CameraModifier modifier = camera.GetComponent<CameraModifier>();
        if (modifier == null)
        {
            modifier = camera.gameObject.AddComponent<CameraModifier>();
            modifier.offset = camera.transform.position - army.transform.position;
        }
        modifier.armys.Add(army);
    }

    void LateUpdate()
    {
        armys.RemoveAll(army => army == null);
        if (armys.Count == 0)
        {
            return;
        }
        Vector3 centre = Vector3.zero;
        foreach (SiegeArmyBehaviorBase army in armys)
        {
            centre += army.transform.position;
        }
        transform.position = centre / armys.Count + offset;
    }
}

using UnityEngine;

/// <summary>
/// The hit flash of siege units: for its time the colour property of every material under the unit
/// takes the hit colour and its received light goes off, then both are put back.
/// </summary>
public static class SiegeHitEffects
{
    public static void MakeHitEffect(GameObject go, string shaderColor, string receiveLight, Color hitColor, float time, bool isIgnoreTimeScale)
    {
        HitFlash flash = go.GetComponent<HitFlash>();
        if (flash == null)
        {
            flash = go.AddComponent<HitFlash>();
        }
        var materials = new System.Collections.Generic.List<Material>();
        foreach (Renderer ren in go.GetComponentsInChildren<Renderer>(true))
        {
            materials.AddRange(ren.materials);
        }
        flash.materials = materials.ToArray();
        flash.colors = materials.ConvertAll(mat => mat.GetColor(shaderColor)).ToArray();
        flash.lights = materials.ConvertAll(mat => mat.GetFloat(receiveLight)).ToArray();
        flash.shaderColor = shaderColor;
        flash.receiveLight = receiveLight;
        flash.hitColor = hitColor;
        flash.time = time;
        flash.isIgnoreTimeScale = isIgnoreTimeScale;
    }

    /// <summary>
    /// Starts the unit's flash again; a unit without one is left as it is.
    /// </summary>
    public static void ReRun(GameObject go)
    {
        HitFlash flash = go.GetComponent<HitFlash>();
        if (flash != null)
        {
            flash.Run();
        }
    }

    class HitFlash : MonoBehaviour
    {
        public Material[] materials;
        public Color[] colors;
        public float[] lights;
        public string shaderColor;
        public string receiveLight;
        public Color hitColor;
        public float time;
        public bool isIgnoreTimeScale;
        float left;

        public void Run()
        {
            left = time;
            foreach (Material mat in materials)
            {
                mat.SetColor(shaderColor, hitColor);
                mat.SetFloat(receiveLight, 0f);
            }
        }

        void Update()
        {
            if (left <= 0f)
            {
                return;
            }
            left -= isIgnoreTimeScale ? Time.unscaledDeltaTime : Time.deltaTime;
            if (left > 0f)
            {
                return;
            }
            for (int i = 0; i < materials.Length; i++)
            {
                materials[i].SetColor(shaderColor, colors[i]);
                materials[i].SetFloat(receiveLight, lights[i]);
            }
        }
    }
}

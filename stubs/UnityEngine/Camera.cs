// Stand-in for the UnityEngine engine: a camera. It renders nothing, but projects between world
// space and screen pixels as a perspective or orthographic camera over the whole screen does.
namespace UnityEngine
{
    public class Camera : Behaviour
    {
        const float fieldOfView = 60f;
        public bool orthographic;
        public float orthographicSize = 5f;
        /// <summary>Where the camera renders instead of the screen (nothing is rendered).</summary>
        public RenderTexture targetTexture;

        float aspect { get { return (float)Screen.width / Screen.height; } }

        // half the height of the view at the given distance in front of the camera
        float HalfHeight(float depth)
        {
            return orthographic ? orthographicSize : depth * (float)System.Math.Tan(fieldOfView * 0.5f * Mathf.Deg2Rad);
        }

        /// <summary>Pixels from the bottom-left corner; z is the distance in front of the camera.</summary>
        public Vector3 WorldToScreenPoint(Vector3 position)
        {
            var v = Quaternion.Inverse(transform.rotation) * (position - transform.position);
            float h = HalfHeight(v.z);
            return new Vector3((v.x / (h * aspect) + 1f) * 0.5f * Screen.width, (v.y / h + 1f) * 0.5f * Screen.height, v.z);
        }

        public Vector3 ScreenToWorldPoint(Vector3 position)
        {
            float h = HalfHeight(position.z);
            var v = new Vector3((position.x / Screen.width * 2f - 1f) * h * aspect, (position.y / Screen.height * 2f - 1f) * h, position.z);
            return transform.position + transform.rotation * v;
        }
    }
}

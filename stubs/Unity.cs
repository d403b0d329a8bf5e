// Stand-in for the Unity and Cinemachine members that src/ uses; the host (example/, a test) sets Time.
namespace UnityEngine
{
    public class MonoBehaviour { }
    public class SerializeField : System.Attribute { }
    public class Transform { public Vector3 position; }
    public class GameObject { public bool activeSelf; public void SetActive(bool value) => activeSelf = value; }
    public struct Vector3
    {
        public float x, y, z;
        public Vector3(float x, float y, float z) => (this.x, this.y, this.z) = (x, y, z);
        public static Vector3 left => new(-1, 0, 0);
        public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
        public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
    }
    public static class Mathf
    {
        public static float PingPong(float t, float length) =>
            length - System.MathF.Abs(t - System.MathF.Floor(t / (2 * length)) * 2 * length - length);
    }
    /// <summary>
    /// Unlike Unity, where Time.time is read-only and advances by itself, here it is a plain field
    /// that changes only when the host sets it.
    /// </summary>
    public static class Time { public static float time, timeScale = 1; }
}
namespace UnityEngine.SceneManagement { }
namespace Unity.Cinemachine
{
    public class CameraTarget { public UnityEngine.Transform TrackingTarget; }
    public class CinemachineCamera { public CameraTarget Target = new(); }
}

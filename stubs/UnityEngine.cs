// A plain stand-in for the Unity engine: just what the scripts call.
using System;
using System.Collections.Generic;
namespace UnityEngine;
public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
}
public struct Quaternion { }
public record struct Ray(Vector3 origin);
public record struct RaycastHit(Vector3 point);
public class Transform
{
    public Vector3 position;
    public Quaternion rotation;
}
public class GameObject
{
    public static List<GameObject> scene = new();
    public string tag;
    public Transform transform = new();
    public GameObject() => scene.Add(this);
    public static GameObject Instantiate(GameObject original, Vector3 position, Quaternion rotation) =>
        new() { tag = original.tag, transform = new() { position = position, rotation = rotation } };
}
public class MonoBehaviour : GameObject
{
    public GameObject gameObject => this;
    public static void Destroy(GameObject obj) => scene.Remove(obj);
}
public class Collider : MonoBehaviour { }
public class Camera
{
    public static Camera main = new();
    public Ray ScreenPointToRay(Vector3 point) => new(point);
}
public static class Physics
{
    public static bool Raycast(Ray ray, out RaycastHit hit)
    {
        // Unlike Unity, which tests colliders and can return false, this stub always reports a hit
        // at the ray's origin.
        hit = new(ray.origin);
        return true;
    }
}
public static class Input
{
    public static bool mouseButton;
    public static Vector3 mousePosition;
    public static bool GetMouseButton(int button) => mouseButton;
}
public static class Mathf
{
    public static float Clamp(float value, float min, float max) => Math.Clamp(value, min, max);
    public static float MoveTowards(float current, float target, float maxDelta) =>
        Math.Abs(target - current) <= maxDelta ? target : current + Math.Sign(target - current) * maxDelta;
}
public static class Time
{
    /// <summary>
    /// This value is fixed here, while Unity's varies with frame time.
    /// </summary>
    public static float smoothDeltaTime = 1 / 60f;
}

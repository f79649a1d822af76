// Stands in for the Unity engine: only what src/ calls.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine;

public struct Vector3
{
    public float x, y, z;
    public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
    public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
}

public class Transform
{
    public string name;
    public Transform parent;
    public Vector3 localScale;
    private List<Transform> children = new();
    public Transform(string name, Transform parent = null)
    {
        this.name = name;
        this.parent = parent;
        parent?.children.Add(this);
    }
    /// <summary>
    /// Matches direct children by exact name only; Unity's Transform.Find also accepts
    /// slash-separated paths.
    /// </summary>
    public Transform Find(string name) => children.Find(c => c.name == name);
}

public static class Mathf
{
    public static float SmoothDamp(float current, float target, ref float velocity, float smoothTime)
    {
        float dt = MonoBehaviour.frameTime, w = 2f / smoothTime, d = current - target, k = velocity + w * d, e = MathF.Exp(-w * dt);
        velocity = (velocity - w * k * dt) * e;
        return target + (d + k * dt) * e;
    }
}

public class MonoBehaviour
{
    /// <summary>
    /// Every frame has this fixed length, while Unity's Time.deltaTime varies with the real frame
    /// rate.
    /// </summary>
    public const float frameTime = 1f / 60;
    public Transform transform;
    private int frame, end = int.MaxValue;
    public bool destroyed => frame >= end;

    public static void Destroy(MonoBehaviour component, float seconds) => component.end = component.frame + (int)MathF.Round(seconds / frameTime);

    // One engine frame; Start and Update are private, so called by name.
    public void Frame()
    {
        if (destroyed) return;
        if (frame == 0) Call("Start");
        Call("Update");
        frame++;
    }

    private void Call(string method) => GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(this, null);
}

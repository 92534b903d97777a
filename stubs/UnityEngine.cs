// A plain stand-in for the Unity engine, with only what this project calls.
using System;
using System.Collections.Generic;

namespace UnityEngine;

public record struct Vector2(float x, float y);

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public class Transform
{
    public Vector3 position, rotation; // rotation in Euler angles, degrees

    // Forward (+z) toward the target, no roll; a positive x pitches down.
    public void LookAt(Vector3 target)
    {
        Vector3 d = target - position;
        rotation = new(Angle(position.y - target.y, double.Hypot(d.x, d.z)), Angle(d.x, d.z), 0);
    }

    // The scripts turn only about their own z, which in Euler angles adds to z.
    public void Rotate(Vector3 eulers) => rotation.z += eulers.z;
    static float Angle(double y, double x) => (float)(Math.Atan2(y, x) * 180 / Math.PI);
}

public class GameObject
{
    public Transform transform = new();
    readonly List<Component> components = new();
    public T AddComponent<T>() where T : Component, new() { T component = new() { gameObject = this }; components.Add(component); return component; }
    public T GetComponent<T>() where T : Component => (T)components.Find(c => c is T);
}

public class Component { public GameObject gameObject = new(); public Transform transform => gameObject.transform; }
public class MonoBehaviour : Component { }
public class Camera : Component { public static Camera main; }
public class Renderer : Component { public Material material = new(); }

public class Material // keeps "_MainTex", the only texture set
{
    public Vector2 mainTextureOffset, mainTextureScale;
    public void SetTextureOffset(string name, Vector2 value) => mainTextureOffset = value;
    public void SetTextureScale(string name, Vector2 value) => mainTextureScale = value;
}

public static class Time { public static float time; }
public static class Random { public static float value => System.Random.Shared.NextSingle(); }

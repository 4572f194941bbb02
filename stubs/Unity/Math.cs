// Stand-in for Unity's Vector2, Vector3, Mathf and Random (Range's max is exclusive): what the project calls.
using System;

namespace UnityEngine;

public struct Vector2(float x, float y)
{
    public float x = x, y = y;
}

public struct Vector3(float x, float y, float z = 0f)
{
    public float x = x, y = y, z = z;
    public static Vector3 one => new(1f, 1f, 1f);
    public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
    public static Vector3 operator -(Vector3 a, Vector3 b) => new(a.x - b.x, a.y - b.y, a.z - b.z);
    public static Vector3 operator *(Vector3 a, float d) => new(a.x * d, a.y * d, a.z * d);
}

public static class Mathf
{
    public static float Max(float a, float b) => a > b ? a : b;
    public static float Abs(float f) => Math.Abs(f);
    public static int CeilToInt(float f) => (int)Math.Ceiling(f);
}

public static class Random
{
    static readonly System.Random random = new();
    public static int Range(int minInclusive, int maxExclusive) => maxExclusive <= minInclusive ? minInclusive : random.Next(minInclusive, maxExclusive);
}

// A plain stand-in for the Unity engine: only the members that src/ calls.
namespace UnityEngine;

public class Component
{
    public Transform transform { get; } = new Transform();
}

public class MonoBehaviour : Component
{
}

public class ParticleSystem : Component
{
    public bool isPlaying;

    /// <summary>
    /// In this stub Play only sets isPlaying, while Unity's Play also starts the system emitting
    /// particles.
    /// </summary>
    public void Play()
    {
        this.isPlaying = true;
    }
}

public class Transform
{
    public Vector3 position;
    public Quaternion rotation = new Quaternion(0, 0, 0, 1);
}

public record struct Vector3(float x, float y, float z)
{
    public static Vector3 operator +(Vector3 a, Vector3 b)
    {
        return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
    }

    public static Vector3 operator *(Vector3 a, float d)
    {
        return new Vector3(a.x * d, a.y * d, a.z * d);
    }
}

public record struct Quaternion(float x, float y, float z, float w);

public static class Random
{
    public static int Range(int min, int max)
    {
        return System.Random.Shared.Next(min, max);
    }

    public static float Range(float min, float max)
    {
        return min + (max - min) * System.Random.Shared.Next(16777217) / 16777216f;
    }

    public static Vector3 insideUnitSphere
    {
        get
        {
            var point = new Vector3(Range(-1f, 1f), Range(-1f, 1f), Range(-1f, 1f));
            return point.x * point.x + point.y * point.y + point.z * point.z > 1 ? insideUnitSphere : point;
        }
    }
}

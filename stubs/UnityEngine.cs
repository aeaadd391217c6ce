// Stands in for the Unity engine, which doesn't run here: only what GrabSystem calls.
using System.Numerics;
using System.Reflection;

namespace UnityEngine;

public enum AvatarIKGoal
{
    LeftHand,
    RightHand
}

public record Transform(Vector3 position, Quaternion rotation);

public static class Time
{
    public static float deltaTime;
}

public static class Mathf
{
    public static float Clamp01(float value) => Math.Clamp(value, 0, 1);

    public static float SmoothStep(float from, float to, float t)
    {
        t = Clamp01(t);
        return from + (to - from) * t * t * (3 - 2 * t);
    }
}

public class MonoBehaviour
{
    /// <summary>
    /// Every MonoBehaviour ever constructed, shared: GetComponent and static SendMessage search
    /// them all, unlike Unity's per-GameObject lookup; SendMessage also skips public methods.
    /// </summary>
    static List<MonoBehaviour> gameObject = new();

    public MonoBehaviour() => gameObject.Add(this);
    public T GetComponent<T>() => gameObject.OfType<T>().FirstOrDefault();

    public static void SendMessage(string methodName, params object[] args)
    {
        foreach (var component in gameObject)
        {
            component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic)?.Invoke(component, args);
        }
    }
}

public class Animator : MonoBehaviour
{
    public (float positionWeight, float rotationWeight, Vector3 position, Quaternion rotation)[] ik = new (float, float, Vector3, Quaternion)[2];

    public void SetIKPositionWeight(AvatarIKGoal goal, float value) => ik[(int)goal].positionWeight = value;
    public void SetIKRotationWeight(AvatarIKGoal goal, float value) => ik[(int)goal].rotationWeight = value;
    public void SetIKPosition(AvatarIKGoal goal, Vector3 goalPosition) => ik[(int)goal].position = goalPosition;
    public void SetIKRotation(AvatarIKGoal goal, Quaternion goalRotation) => ik[(int)goal].rotation = goalRotation;
}

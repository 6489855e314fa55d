// Stand-in for Unity's engine: the members the intro and its start call.
using System.Reflection;

namespace UnityEngine;

public class MonoBehaviour
{
    /// <summary>
    /// Only non-public methods are found here, unlike Unity, which also reaches public ones.
    /// </summary>
    public void SendMessage(string methodName) =>
        GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(this, null);
}

public class Animator
{
    public void SetTrigger(string name) { }
}

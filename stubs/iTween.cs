// Stand-in for the iTween library: a linear local-y MoveTo, as movcube uses it.
using System;
using UnityEngine;

public class iTween : MonoBehaviour
{
    public enum EaseType { linear }
    float y, time;

    /// <summary>
    /// Returns the pairs unchanged, unlike iTween, whose Hash builds a Hashtable.
    /// </summary>
    public static object[] Hash(params object[] args) => args;

    public static void MoveTo(GameObject target, object[] args) =>
        new iTween { gameObject = target, y = Arg(args, "y"), time = Arg(args, "time") };

    static float Arg(object[] args, string key) => (float)args[Array.IndexOf(args, key) + 1];

    void Update()
    {
        transform.localPosition.Y += (y - transform.localPosition.Y) * Math.Min(1, Time.deltaTime / time);
        if ((time -= Time.deltaTime) <= 0) all.Remove(this);
    }
}

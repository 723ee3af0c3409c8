// Stand-in for the iTween tween asset: MoveBy, MoveTo, ScaleTo and ShakePosition move, scale or
// shake an object over "time" after "delay" in the player loop, straight-line, once, or again and
// again with "loopType" "loop" or "pingPong". Not the asset itself.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour
{
    /// <summary>
    /// Of iTween's many ease curves only linear is declared here, and nothing in this stub reads
    /// it.
    /// </summary>
    public enum EaseType { linear }

    enum Kind { MoveBy, MoveTo, ScaleTo, Shake }

    Kind kind;
    Hashtable args;
    float time, delay, elapsed;
    string loop;
    bool begun;
    Vector3 from, to;

    public static Hashtable Hash(params object[] args)
    {
        var h = new Hashtable(StringComparer.OrdinalIgnoreCase);
        for (int i = 0; i + 1 < args.Length; i += 2) h[args[i]] = args[i + 1];
        return h;
    }

    public static void MoveBy(GameObject target, Hashtable args) { Launch(target, Kind.MoveBy, args); }
    public static void MoveTo(GameObject target, Hashtable args) { Launch(target, Kind.MoveTo, args); }
    public static void ScaleTo(GameObject target, Hashtable args) { Launch(target, Kind.ScaleTo, args); }
    public static void ShakePosition(GameObject target, Hashtable args) { Launch(target, Kind.Shake, args); }

    /// <summary>Stops every tween on the object where it stands.</summary>
    public static void Stop(GameObject target)
    {
        foreach (var c in target.GetComponents()) if (c is iTween t) { t.enabled = false; Destroy(t); }
    }

    /// <summary>
    /// Only time, delay and loopType are read here, plus x, y and z in Begin; any other key, such
    /// as easetype or oncomplete, is ignored, whereas iTween eases by the named curve and calls the
    /// oncomplete method when a tween ends.
    /// </summary>
    static void Launch(GameObject target, Kind kind, Hashtable args)
    {
        var t = target.AddComponent<iTween>();
        t.kind = kind;
        t.args = args;
        t.time = Number(args, "time", 1f);
        t.delay = Number(args, "delay", 0f);
        t.loop = args["loopType"] as string ?? "none";
    }

    static float Number(Hashtable args, string key, float otherwise)
    {
        return args.ContainsKey(key) ? Convert.ToSingle(args[key]) : otherwise;
    }

    void Begin()
    {
        begun = true;
        var now = kind == Kind.ScaleTo ? transform.localScale : transform.position;
        from = now;
        switch (kind)
        {
            case Kind.MoveBy:
                to = now + new Vector3(Number(args, "x", 0), Number(args, "y", 0), Number(args, "z", 0));
                break;
            case Kind.Shake:
                to = new Vector3(Number(args, "x", 0), Number(args, "y", 0), Number(args, "z", 0));
                break;
            default:
                to = new Vector3(Number(args, "x", now.x), Number(args, "y", now.y), Number(args, "z", now.z));
                break;
        }
    }

    static readonly System.Random jitter = new System.Random();
    static float Jitter() { return (float)(jitter.NextDouble() * 2 - 1); }

    void Update()
    {
        elapsed += Time.deltaTime;
        if (elapsed < delay) return;
        if (!begun) Begin();
        float t = time <= 0 ? 1f : Math.Min(1f, (elapsed - delay) / time);
        if (kind == Kind.Shake)
        {
            float left = 1f - t;
            transform.position = from + new Vector3(to.x * left * Jitter(), to.y * left * Jitter(), to.z * left * Jitter());
        }
        else
        {
            var v = from + (to - from) * t;
            if (kind == Kind.ScaleTo) transform.localScale = v; else transform.position = v;
        }
        if (t < 1f) return;
        if (loop == "pingPong") { var f = from; from = to; to = f; elapsed = delay; }
        else if (loop == "loop") { elapsed = delay; if (kind == Kind.ScaleTo) transform.localScale = from; else transform.position = from; }
        else { enabled = false; Destroy(this); }
    }
}

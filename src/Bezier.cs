using UnityEngine;

/// <summary>The cubic Bezier curve through a start, two control points and an end.</summary>
public class Bezier
{
    readonly Vector3 p0, p1, p2, p3;

    public Bezier(Vector3 start, Vector3 startControl, Vector3 endControl, Vector3 end)
    {
        p0 = start;
        p1 = startControl;
        p2 = endControl;
        p3 = end;
    }

    /// <summary>The point at parameter t (0 is the start, 1 the end).</summary>
    public Vector3 GetPointAtTime(float t)
    {
        float u = 1 - t;
        return p0 * (u * u * u) + p1 * (3 * u * u * t) + p2 * (3 * u * t * t) + p3 * (t * t * t);
    }
}

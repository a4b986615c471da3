/*
 * Eases this object's x and y toward the target every frame with SmoothDamp and leaves z as it is,
 * so the object trails the target in the plane.
 */
using System;
using System.Runtime.CompilerServices;
using UnityEngine;

[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    public Transform target;

    public float smoothTime;

    private Transform thisTransform;

    /// <summary>
    /// Holds the per-axis speed that SmoothDamp reads and writes by ref; it has to persist between
    /// frames, or the easing restarts from rest each frame.
    /// </summary>
    private Vector2 velocity;

    public SmoothFollow2D()
    {
        smoothTime = 0.3f;
    }

    public virtual void Start()
    {
        thisTransform = transform;
    }

    public virtual void Update()
    {
        Vector3 position = thisTransform.position;
        position.x = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
        thisTransform.position = position;
        position = thisTransform.position;
        position.y = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
        thisTransform.position = position;
    }

    public virtual void Main()
    {
    }
}

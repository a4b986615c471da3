/*
 * Each frame, shrinks the object's local scale by one unit on every axis while its x scale is
 * positive. Once x goes negative, it snaps all three axes to zero.
 */
using System;
using UnityEngine;

[Serializable]
public class FailAn : MonoBehaviour
{
    public float speed;
    public virtual void Start()
    {
    }

    public virtual void Update()
    {


        if (transform.localScale.x > 0)
            transform.localScale = transform.localScale + new Vector3(-1, -1, -1);
        // For example, an x of 2.5 steps to 1.5, then 0.5, then -0.5, which triggers the snap to
        // zero. An x of exactly 0 matches neither branch.
        if (transform.localScale.x < 0)
        {
            Vector3 scaleX = transform.localScale;
            scaleX.x = 0;
            transform.localScale = scaleX;

            Vector3 scaleY = transform.localScale;
            scaleY.y = 0;
            transform.localScale = scaleY;

            Vector3 scaleZ = transform.localScale;
            scaleZ.z = 0;
            transform.localScale = scaleZ;
        }
    }
}

/*
 * Spins its object every physics step by X, Y and Z degrees per second about its own axes, scaling
 * each by the frame time.
 */
using System;
using UnityEngine;

[Serializable]
public class RoteWood : MonoBehaviour
{
    public Single X;

    public Single Y;

    public Single Z;

    public RoteWood()
    {
    }

    public virtual void Start()
    {
    }

    public virtual void FixedUpdate()
    {
        print(X);
        transform.Rotate(X * Time.deltaTime, Y * Time.deltaTime, Z * Time.deltaTime);
    }

    public virtual void Main()
    {
    }
}

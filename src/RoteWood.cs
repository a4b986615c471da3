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
        float num = X * Time.deltaTime;
        float num2 = Y * Time.deltaTime;
        float num3 = Z * Time.deltaTime;
        transform.Rotate(num, num2, num3);
    }

    public virtual void Main()
    {
    }
}

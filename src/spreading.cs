/*
 * Serializable data holder for spread values. Nothing here keeps spread between minSpread and
 * maxSpread.
 */
using System;

[Serializable]
public class spreading
{
    public Single spread;

    public Single maxSpread;

    public Single minSpread;

    public Single spreadPerSecond;

    public Single decreasePerSecond;

    public spreading()
    {
        spread = 20f;
        maxSpread = 60f;
        minSpread = 20f;
        spreadPerSecond = 30f;
        decreasePerSecond = 25f;
    }
}

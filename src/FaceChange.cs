/*
 * Turns on face objects chosen through FaceChoose's static flags. Each frame, for every face flag
 * that is true, it activates that face's Stand, Walk or Wood variant according to this component's
 * three booleans. It only ever activates and never deactivates, so an object once shown stays
 * active.
 */
using System;
using UnityEngine;

[Serializable]
public class FaceChange : MonoBehaviour
{
    public GameObject Face1Stand;
    public GameObject Face1Walk;
    public GameObject Face1Wood;
    public GameObject Face2Stand;
    public GameObject Face2Walk;
    public GameObject Face2Wood;
    public GameObject Face3Stand;
    public GameObject Face3Walk;
    public GameObject Face3Wood;
    public GameObject Face4Stand;
    public GameObject Face4Walk;
    public GameObject Face4Wood;
    public GameObject Face5Stand;
    public GameObject Face5Walk;
    public GameObject Face5Wood;
    public GameObject Face6Stand;
    public GameObject Face6Walk;
    public GameObject Face6Wood;
    public GameObject Face7Stand;
    public GameObject Face7Walk;
    public GameObject Face7Wood;
    public GameObject Face8Stand;
    public GameObject Face8Walk;
    public GameObject Face8Wood;
    /// <summary>
    /// The three booleans are independent: with Stand and Wood both true and FaceChoose.Face03C
    /// true, Face3Stand and Face3Wood are both activated every frame.
    /// </summary>
    public bool Stand;
    public bool Walk;
    public bool Wood;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
        // The face checks do not exclude each other: if two FaceChoose flags are true, the
        // variants of both faces are activated.
        if (FaceChoose.Face01C)
        {
            // A variant field is only accessed when its boolean is true, so variants this
            // component does not use can be left unassigned.
            if (Stand)
                Face1Stand.active = true;
            if (Walk)
                Face1Walk.active = true;
            if (Wood)
                Face1Wood.active = true;
        }
        if (FaceChoose.Face02C)
        {
            if (Stand)
                Face2Stand.active = true;
            if (Walk)
                Face2Walk.active = true;
            if (Wood)
                Face2Wood.active = true;
        }
        if (FaceChoose.Face03C)
        {
            if (Stand)
                Face3Stand.active = true;
            if (Walk)
                Face3Walk.active = true;
            if (Wood)
                Face3Wood.active = true;
        }
        if (FaceChoose.Face04C)
        {
            if (Stand)
                Face4Stand.active = true;
            if (Walk)
                Face4Walk.active = true;
            if (Wood)
                Face4Wood.active = true;
        }
        if (FaceChoose.Face05C)
        {
            if (Stand)
                Face5Stand.active = true;
            if (Walk)
                Face5Walk.active = true;
            if (Wood)
                Face5Wood.active = true;
        }
        if (FaceChoose.Face06C)
        {
            if (Stand)
                Face6Stand.active = true;
            if (Walk)
                Face6Walk.active = true;
            if (Wood)
                Face6Wood.active = true;
        }
        if (FaceChoose.Face07C)
        {
            if (Stand)
                Face7Stand.active = true;
            if (Walk)
                Face7Walk.active = true;
            if (Wood)
                Face7Wood.active = true;
        }
        // The early returns for face 8 give the same result as the blocks above, because nothing
        // follows them.
        if (!FaceChoose.Face08C)
            return;
        if (Stand)
            Face8Stand.active = true;
        if (Walk)
            Face8Walk.active = true;
        if (!Wood)
            return;
        Face8Wood.active = true;
    }
}

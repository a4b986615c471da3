/*
 * Runs the face-selection screen. Face 1 can always be picked, and faces 2 to 8 unlock one by one
 * as the LoadStage level flags reach 1. A touch on an unlocked button sets Cant and that face's
 * static flag, then hides FaceGui. CanShot then sets FaceChooseOk after half a second, and from
 * then on the per-face GUIs are kept switched off. Setting NoFaceChoose skips the whole process.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class FaceChoose : MonoBehaviour
{
    /// <summary>
    /// Face01Button has no unlock condition. Face02Button to Face08Button are each checked against
    /// a LoadStage flag before a touch counts.
    /// </summary>
    public GUITexture Face01Button;
    public GUITexture Face02Button;

    public GUITexture Face03Button;

    public GUITexture Face04Button;

    public GUITexture Face05Button;

    public GUITexture Face06Button;

    public GUITexture Face07Button;

    public GUITexture Face08Button;
    /// <summary>
    /// Root of the whole selection screen. It is hidden recursively as soon as a face is picked, or
    /// on every frame while NoFaceChoose is set.
    /// </summary>
    public GameObject FaceGui;
    /// <summary>
    /// Per-face GUI objects for faces 2 to 8. Each is switched on while its unlock flag is 1 and no
    /// choice is locked in, and switched off on every frame once FaceChooseOk is true.
    /// </summary>
    public GameObject Face02Gui;
    public GameObject Face03Gui;
    public GameObject Face04Gui;
    public GameObject Face05Gui;
    public GameObject Face06Gui;
    public GameObject Face07Gui;
    public GameObject Face08Gui;
    public bool NoFaceChoose = false;
    /// <summary>
    /// Becomes true half a second after a pick, through CanShot, or at once when NoFaceChoose is
    /// set. It is static, so it outlives this component and is reset in Start.
    /// </summary>
    static public bool FaceChooseOk = false;
    /// <summary>
    /// At most one of the eight FaceNNC flags is set per selection, because Cant blocks every later
    /// branch.
    /// </summary>
    static public bool Face01C = false;
    static public bool Face02C = false;

    static public bool Face03C = false;

    static public bool Face04C = false;

    static public bool Face05C = false;

    static public bool Face06C = false;

    static public bool Face07C = false;

    static public bool Face08C = false;
    /// <summary>
    /// Input lock. Once true, no touch and no unlock check acts again until Start resets it.
    /// </summary>
    static public bool Cant = false;

    /// <summary>
    /// The statics keep their values across scene loads, so all choice state is cleared here before
    /// the screen is used again.
    /// </summary>
    public virtual void Start()
    {
        Face01C = false;
        Face02C = false;

        Face03C = false;

        Face04C = false;

        Face05C = false;

        Face06C = false;

        Face07C = false;

        Face08C = false;
        FaceChooseOk = false;
        Cant = false;
    }

    public virtual void Update()
    {
        Debug.Log(FaceChooseOk);
        // This is checked on every frame, so the screen stays hidden and locked even if something
        // else reactivates it.
        if (NoFaceChoose)
        {
            FaceChooseOk = true;
            Cant = true;
            FaceGui.SetActiveRecursively(false);
        }

        if (FaceChooseOk)
        {
            Face02Gui.active = false;

            Face03Gui.active = false;

            Face04Gui.active = false;

            Face05Gui.active = false;

            Face06Gui.active = false;

            Face07Gui.active = false;

            Face08Gui.active = false;
        }

        // The unlock thresholds step by five levels: level6go opens face 2, level11go face 3, and
        // so on up to level36go for face 8.
        if (LoadStage.level6go == 1 && FaceChooseOk == false && Cant == false)
            Face02Gui.active = true;

        if (LoadStage.level11go == 1 && FaceChooseOk == false && Cant == false)
            Face03Gui.active = true;

        if (LoadStage.level16go == 1 && FaceChooseOk == false && Cant == false)
            Face04Gui.active = true;

        if (LoadStage.level21go == 1 && FaceChooseOk == false && Cant == false)
            Face05Gui.active = true;

        if (LoadStage.level26go == 1 && FaceChooseOk == false && Cant == false)
            Face06Gui.active = true;

        if (LoadStage.level31go == 1 && FaceChooseOk == false && Cant == false)
            Face07Gui.active = true;

        if (LoadStage.level36go == 1 && FaceChooseOk == false && Cant == false)
            Face08Gui.active = true;

        // Every active touch is tested, so a second finger is also considered within the same
        // frame.
        int n = Input.touchCount;

        // Skip if no touches detected
        if (n > 0 && Cant == false)
        {
            // Loop through and check if we are hitting the GUI on any of them

            for (int i = 0; i < n; i++)
            {
                UnityEngine.Touch touch = Input.GetTouch(i);
                // Should we handle the touch?
                if (Face01Button.HitTest(touch.position) && Cant == false)
                {
                    Cant = true;
                    Face01C = true;
                    FaceGui.SetActiveRecursively(false);
                    // FaceChooseOk is raised only after the delay. Until then, Cant alone keeps
                    // input and the unlock checks inactive.
                    StartCoroutine(CanShot());
                }

                // A touch on a locked face is ignored here, even if its button is somehow visible.
                if (Face02Button.HitTest(touch.position) && LoadStage.level6go == 1 && Cant == false)
                {
                    Cant = true;
                    Face02C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }

                if (Face03Button.HitTest(touch.position) && LoadStage.level11go == 1 && Cant == false)
                {
                    Cant = true;
                    Face03C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }

                if (Face04Button.HitTest(touch.position) && LoadStage.level16go == 1 && Cant == false)
                {
                    Cant = true;
                    Face04C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }

                if (Face05Button.HitTest(touch.position) && LoadStage.level21go == 1 && Cant == false)
                {
                    Cant = true;
                    Face05C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }

                if (Face06Button.HitTest(touch.position) && LoadStage.level26go == 1 && Cant == false)
                {
                    Cant = true;
                    Face06C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }

                if (Face07Button.HitTest(touch.position) && LoadStage.level31go == 1 && Cant == false)
                {
                    Cant = true;
                    Face07C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }

                if (Face08Button.HitTest(touch.position) && LoadStage.level36go == 1 && Cant == false)
                {
                    Cant = true;
                    Face08C = true;
                    FaceGui.SetActiveRecursively(false);
                    StartCoroutine(CanShot());
                }
            }
        }
    }

    /// <summary>
    /// Waits 0.5 seconds of scaled game time, then sets FaceChooseOk, which makes Update switch off
    /// the per-face GUIs.
    /// </summary>
    public virtual System.Collections.IEnumerator CanShot()
    {
        yield return new WaitForSeconds(0.5f);
        {
            FaceChooseOk = true;
        }
    }
}

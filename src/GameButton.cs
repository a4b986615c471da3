/*
 * Pause handling during play. Escape or a touch on RetryButton sets the static PauseOk, and
 * PauseGui's active state is made to match PauseOk on every frame. Input is read only while no
 * win, lose or dead flag is set.
 */
using System;
using UnityEngine;

[Serializable]
public class GameButton : MonoBehaviour
{
	public GUITexture RetryButton;
	static public bool PauseOk = false;
	public GameObject PauseGui;
	public AudioClip PauseSound;
	static public bool PauseS = false;
	public virtual void Start()
	{
		PauseOk = false;
		PauseS = false;
	}

	public virtual void Update()
	{
		if (PauseOk)
			PauseGui.SetActiveRecursively(true);
		if (PauseOk == false)
			PauseGui.SetActiveRecursively(false);
		if (fireeee.WinTrue == false && fireeee.LoseTrue == false && fireeee.DeadTrue == false)
		{
				if (Input.GetKeyDown(KeyCode.Escape))
				{
					PauseOk = true;
					audio.PlayOneShot(PauseSound);
				}
				int n = Input.touchCount;
				if (n > 0)
				{
						for (int i = 0; i < n; i++)
						{
							UnityEngine.Touch touch = Input.GetTouch(i);
							if (RetryButton.HitTest(touch.position))
							{
								// A held touch hits on every frame, so PauseS limits the sound to
								// once per pause. GameMenu's Resume clears PauseS again.
								if (PauseS == false)
								{
									audio.PlayOneShot(PauseSound);
									PauseS = true;
								}
								PauseOk = true;
							}
						}
				}
		}
	}
}

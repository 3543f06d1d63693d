using System;
using UnityEngine;

/// <summary>
/// Draws four stacked menu buttons every GUI pass; each button's look comes entirely from its skin,
/// since the labels are empty.
/// </summary>
[Serializable()]
public class l : MonoBehaviour
{

	public GUISkin PlaySkin; // Название скинов. Это мы также можем перетаскивать, поэтому принимаем тот же набор.
	public GUISkin LevelSkin; // Название скинов. Это мы также можем перетаскивать, поэтому принимаем тот же набор.
	public GUISkin moregames; // Название скинов. Это мы также можем перетаскивать, поэтому принимаем тот же набор.
	public GUISkin SoundSkin; // Название скинов. Это мы также можем перетаскивать, поэтому принимаем тот же набор.
	public GUISkin faceBook; // Название скинов. Это мы также можем перетаскивать, поэтому принимаем тот же набор.
    public bool toggleBool;


    public l()
	{
		toggleBool = true;
	}

	public AudioClip sound; // Сразу под всем остальным объявляем аудио клип.
	private bool muted;

	// Вызывается однажды до того, как будет запущена любая из функций Update
	public virtual void Start()
	{}
	// Метод позволяет рисовать собственный интерфейс /////////////////////////////
	public virtual void OnGUI()
	{
		//Skins
		GUI.skin = PlaySkin;
		// Buttons sit at x = width/1.4 and are width - width/1.3 wide, about 23% of the screen; at
		// 1280 that is x≈914 and width≈295. Height is height/8, integer division.
		if (GUI.Button(new Rect(Screen.width / 1.4f, Screen.height / 2.4f, Screen.width - Screen.width / 1.3f, Screen.height / 8), string.Empty))
		{
			// Action that takes place after button has been clicked
			Application.LoadLevel("menupu3");
			// LoadLevel only takes effect after this frame, so the sound starts but may be cut off
			// when the scene changes.
			audio.PlayOneShot(sound);
			// Play also starts the AudioSource's own assigned clip, in addition to the one-shot.
			audio.Play();
		}
		GUI.skin = LevelSkin;
		if (GUI.Button(new Rect(Screen.width / 1.4f, Screen.height / 1.8f, Screen.width - Screen.width / 1.3f, Screen.height / 8), string.Empty))
		{
			// Action that takes place after button has been clicked
			Application.LoadLevel("levelMenu");
			audio.PlayOneShot(sound);
			audio.Play();
		}
		GUI.skin = moregames;
		// Tops step from height/2.4 through 1.8, 1.44 and 1.2, each about height/8 or more apart,
		// so the buttons do not overlap.
		if (GUI.Button(new Rect(Screen.width / 1.4f, Screen.height / 1.44f, Screen.width - Screen.width / 1.3f, Screen.height / 8), string.Empty))
		{
			// Action that takes place after button has been clicked
			Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
			audio.PlayOneShot(sound);
			audio.Play();
		}
		GUI.skin = faceBook;
		// Lowest button, top at height/1.2; with height/8 of height it ends at about 96% of the
		// screen.
		if (GUI.Button(new Rect(Screen.width / 1.4f, Screen.height / 1.2f, Screen.width - Screen.width / 1.3f, Screen.height / 8), string.Empty))
		{
			// Action that takes place after button has been clicked
			audio.PlayOneShot(sound);
			audio.Play();
			// Here the sound starts before the browser opens, unlike the other buttons.
			Application.OpenURL("https://www.facebook.com/examplestudio");
		}
	}
}

/*
 * Draws an end-of-level panel with immediate-mode GUI whenever zaman.isFinished is true. Its
 * buttons save level 8 with its score and load "levelMenu", reload the current scene, open a web
 * page, or load "menupu3". The buttons that change scene reset crash.hp to 4500 and clear the
 * flag, and every button sets Time.timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Level8_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;	
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;


	public virtual void Start ()
	{
		// Clears the shared flag at scene start so a leftover true value does not show the panel
		// at once.
		zaman.isFinished = false;
	}

	public virtual void Update ()
	{
	}

	public virtual void OnGUI ()
	{
		GUI.skin = skinnext;
		if (zaman.isFinished) {
			GUI.Box (new Rect (Screen.width / 3.8f, Screen.height / 4.5f, Screen.width - Screen.width / 2, (Screen.height / 6)), string.Empty);
			
			// At 1920 wide the buttons' x positions are about 1200 here, then 985, 768 and 549.
			// Each is about 236 px wide at y = Screen.height / 2.
			if (GUI.Button (new Rect (
					            Screen.width / 1.6f,
					            (Screen.height / 2),
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 6)),
				string.Empty)) {			
				Application.LoadLevel ("levelMenu");		
				audio.clip = ButtonClcik;
				audio.Play ();
				crash.hp = 4500;
				PlayerPrefs.SetInt ("SavedLevel8", 8);	
				zaman.isFinished = false;
				PlayerPrefs.SetInt ("lvl8score", zaman.SonToplam);
				Debug.Log (zaman.GenelToplam);
				// Time.timeScale is global and is kept across scene loads, so it is set back to 1
				// here before the level menu runs.
				Time.timeScale = 1;			

			}		
			GUI.skin = TekrarIcon;
			if (GUI.Button (new Rect (
					            Screen.width / 1.95f,
					            (Screen.height / 2),
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 6)),
				string.Empty)) {	
				Application.LoadLevel (Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play ();
				crash.hp = 4500;
				zaman.isFinished = false;
				Time.timeScale = 1;
				
			}	
			GUI.skin = MoreGameIcon;
			if (GUI.Button (new Rect (
					            Screen.width / 2.5f,
					            (Screen.height / 2),
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 6)),
				string.Empty)) {
				Application.OpenURL ("https://play.google.com/store/apps/developer?id=Example+Games");	
				audio.clip = ButtonClcik;
				audio.Play ();
				Time.timeScale = 1;
				
			}
			GUI.skin = MenuIcon;
			if (GUI.Button (new Rect (
					            Screen.width / 3.5f,
					            (Screen.height / 2),
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 6)),
				string.Empty)) {
				Application.LoadLevel ("menupu3");	
				audio.clip = ButtonClcik;
				audio.Play ();
				crash.hp = 4500;
				zaman.isFinished = false;
				Time.timeScale = 1;
				
			}
			
		}
	}

	
	
	
}

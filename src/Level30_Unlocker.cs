/*
 * Shows three image buttons once the shared flag zaman.isFinished is true. The first stores 30
 * under "SavedLevel30" and zaman.SonToplam under "lvl30score", then loads "levelMenu". The second
 * reloads the current scene, and the third loads "menupu3". Each of the three resets crash.hp to
 * 6000 and clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class Level30_Unlocker : MonoBehaviour
{
public GUISkin skin1;
public AudioClip ButtonClcik;
public GUISkin customskin1;
public GUISkin customskin2;


	public virtual void Start ()
	{
		// Clears the shared flag at scene start so the buttons stay hidden until it is set again.
		zaman.isFinished = false;	
	}
	
	public virtual void Update ()
	{
	}
	
	public virtual void OnGUI ()
	{
		GUI.skin = skin1;
		if (zaman.isFinished) {
			// The buttons sit at y = Screen.height / 1.6f and are Screen.height / 11 high, which
			// is integer division (98 at 1080). They are about 236 px wide at 1920, with x near
			// 1200 here, then 853 and 499.
			if (GUI.Button (new Rect (
					            Screen.width / 1.6f,
					            Screen.height / 1.6f,
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 11)),
				string.Empty)) {
				Application.LoadLevel ("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play ();
				crash.hp = 6000;
				PlayerPrefs.SetInt ("SavedLevel30", 30);	
				zaman.isFinished = false;
				PlayerPrefs.SetInt ("lvl30score", zaman.SonToplam);
			}		
			GUI.skin = customskin1;
			if (GUI.Button (new Rect (
					            Screen.width / 2.25f,
					            Screen.height / 1.6f,
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 11)),
				string.Empty)) {	
				Application.LoadLevel (Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play ();
				crash.hp = 6000;
				zaman.isFinished = false;
				
			}	
			GUI.skin = customskin2;
			if (GUI.Button (new Rect (
					            Screen.width / 3.85f,
					            Screen.height / 1.6f,
					            Screen.width - Screen.width / 1.14f,
					            (Screen.height / 11)),
				string.Empty)) {
				Application.LoadLevel ("menupu3");	
				crash.hp = 6000;
				zaman.isFinished = false;
				
			}
			
		}
	}

	
	
	
}

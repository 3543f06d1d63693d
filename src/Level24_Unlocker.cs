/*
 * Runs the level-24 end panel: once zaman.isFinished is true it shows a box and four skinned
 * buttons, and Start clears that flag at scene load. The rightmost button records "SavedLevel24"
 * as 24 and the score, then loads "final" instead of a level menu. Restart and "menupu3" reset
 * crash.hp to 4500 and clear the flag. All four set Time.timeScale to 1.
 */
using System;
using UnityEngine;

[Serializable]
public class Level24_Unlocker : MonoBehaviour
{
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;

	public virtual void Start()
	{
		zaman.isFinished = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = skinnext;
		if (zaman.isFinished)
		{
			GUI.Box(new Rect(Screen.width / 3.8f, Screen.height / 4.5f, Screen.width - Screen.width / 2, Screen.height / 6), string.Empty);
			if (GUI.Button(new Rect(Screen.width / 1.6f, Screen.height / 2, Screen.width - Screen.width / 1.14f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("final");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.hp = 4500;
				PlayerPrefs.SetInt("SavedLevel24", 24);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl24score", zaman.SonToplam);
				Debug.Log(zaman.GenelToplam);
				Time.timeScale = 1f;
			}
			GUI.skin = TekrarIcon;
			if (GUI.Button(new Rect(Screen.width / 1.95f, Screen.height / 2, Screen.width - Screen.width / 1.14f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				crash.hp = 4500;
				zaman.isFinished = false;
				Time.timeScale = 1f;
			}
			GUI.skin = MoreGameIcon;
			if (GUI.Button(new Rect(Screen.width / 2.5f, Screen.height / 2, Screen.width - Screen.width / 1.14f, Screen.height / 6), string.Empty))
			{
				// This button keeps the current scene. It resets the time scale but leaves hp and
				// the flag unchanged, so the panel is still drawn after the page opens.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1f;
			}
			GUI.skin = MenuIcon;
			if (GUI.Button(new Rect(Screen.width / 3.5f, Screen.height / 2, Screen.width - Screen.width / 1.14f, Screen.height / 6), string.Empty))
			{
				Application.LoadLevel("menupu3");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.hp = 4500;
				zaman.isFinished = false;
				Time.timeScale = 1f;
			}
		}
	}
}

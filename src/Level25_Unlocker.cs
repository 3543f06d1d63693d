/*
 * Shows a level-25 end panel of three label-less skinned buttons while zaman.isFinished is true,
 * and Start clears the flag. Each button resets crash.hp to 6000 and clears the flag. The
 * rightmost button saves "SavedLevel25" as 25 and zaman.SonToplam before loading "levelMenu". The
 * middle button reloads this scene, and the left one loads "menupu3".
 */
using System;
using UnityEngine;

[Serializable]
public class Level25_Unlocker : MonoBehaviour
{
	public GUISkin skin1;
	public AudioClip ButtonClcik;
	public GUISkin customskin1;
	public GUISkin customskin2;

	public virtual void Start()
	{
		zaman.isFinished = false;
	}

	public virtual void Update()
	{
	}

	public virtual void OnGUI()
	{
		GUI.skin = skin1;
		if (zaman.isFinished)
		{
			// At 1920x1080 the buttons are 235.8 wide and 98 high (1080/11 in integer math) at y
			// 675, with x at 1200, 853.3 and 498.7.
			if (GUI.Button(new Rect(Screen.width / 1.6f, Screen.height / 1.6f, Screen.width - Screen.width / 1.14f, Screen.height / 11), string.Empty))
			{
				Application.LoadLevel("levelMenu");
				audio.clip = ButtonClcik;
				audio.Play();
				crash.hp = 6000;
				PlayerPrefs.SetInt("SavedLevel25", 25);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl25score", zaman.SonToplam);
				Debug.Log(zaman.GenelToplam);
			}
			GUI.skin = customskin1;
			if (GUI.Button(new Rect(Screen.width / 2.25f, Screen.height / 1.6f, Screen.width - Screen.width / 1.14f, Screen.height / 11), string.Empty))
			{
				Application.LoadLevel(Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
				crash.hp = 6000;
				zaman.isFinished = false;
			}
			GUI.skin = customskin2;
			if (GUI.Button(new Rect(Screen.width / 3.85f, Screen.height / 1.6f, Screen.width - Screen.width / 1.14f, Screen.height / 11), string.Empty))
			{
				Application.LoadLevel("menupu3");
				crash.hp = 6000;
				zaman.isFinished = false;
			}
		}
	}
}

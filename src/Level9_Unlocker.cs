/*
 * Draws a level-complete panel with four buttons while the static flag zaman.isFinished is set.
 * Each button plays the click sound and sets Time.timeScale back to 1; the three scene-changing
 * buttons also reset crash.hp to 4500 and clear the flag.
 */
using UnityEngine;

[System.Serializable]
public class Level9_Unlocker : MonoBehaviour {
	
	public GUISkin skinnext;
	public AudioClip ButtonClcik;
	public GUISkin TekrarIcon;
	public GUISkin MoreGameIcon;
	public GUISkin MenuIcon;
	
	public virtual void Start () {
		
		// Clears the flag so that a panel left over from an earlier run does not show in the new
		// scene.
		zaman.isFinished = false;
	}
	
	public virtual void Update () {
		
	}
	
	public virtual void OnGUI () {
		GUI.skin = skinnext;
		
		if (zaman.isFinished) 
		{
			//Level Complete Panel
			GUI.Box(new Rect((Screen.width/3.8f)  , 
					(Screen.height/4.5f), 
					(Screen.width - Screen.width/2), 
					(Screen.height/6)),string.Empty);
			
			
			// All four buttons share the same size and y position, and only the x divisor differs:
			// at 1000 px width this one sits at x 625 and is about 123 px wide.
			if (GUI.Button(new Rect( Screen.width/1.6f , (Screen.height/2), Screen.width - Screen.width/1.14f, Screen.height/6 ),string.Empty))
			{
				
				Application.LoadLevel( "levelMenu" );
				audio.clip = ButtonClcik;
				audio.Play();
	
				crash.hp =4500;
				// Only this button saves level 9 progress and its score.
				PlayerPrefs.SetInt("SavedLevel9", 9);
				
				zaman.isFinished = false;
				PlayerPrefs.SetInt( "lvl9score" , zaman.SonToplam );
				Debug.Log(zaman.GenelToplam);
				Time.timeScale = 1;
			}
			
			//=======================================================================================================TEKRAR=
			GUI.skin = TekrarIcon;
			if (GUI.Button(new Rect( Screen.width/1.95f , (Screen.height/2), Screen.width - Screen.width/1.14f , Screen.height/6 ),string.Empty))
			{
				
				Application.LoadLevel (Application.loadedLevel);
				audio.clip = ButtonClcik;
				audio.Play();
	
				crash.hp =4500;
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
			
			//====================================================================================================MGM
			GUI.skin = MoreGameIcon;
			// This button leaves health and the flag unchanged, so the panel stays open.
			if (GUI.Button(new Rect( Screen.width/2.5f , (Screen.height/2), Screen.width - Screen.width/1.14f, Screen.height/6 ),string.Empty))
			{
				
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				audio.clip = ButtonClcik;
				audio.Play();
				Time.timeScale = 1;
	
			}
			//=====================================================================================================MENU=
			GUI.skin = MenuIcon;
			if (GUI.Button(new Rect( Screen.width/3.5f , (Screen.height/2), Screen.width - Screen.width/1.14f, Screen.height/6),string.Empty ))
			{
				
				Application.LoadLevel("menupu3");
				audio.clip = ButtonClcik;
				audio.Play();
				//Menu Button
	
				crash.hp =4500;
				zaman.isFinished = false;
				Time.timeScale = 1;
			}
		}		
	}
}

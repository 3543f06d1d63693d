/*
 * Draws a 55-pixel square button at (102,550) that toggles game time between stopped and normal
 * speed, tracking the state in isPaused.
 */
using UnityEngine;

public class pause : MonoBehaviour {
	bool isPaused = false;
	public Texture2D aTexture;
	public GUISkin customSkin2;
	// Use this for initialization
	void Start () {
	
	}
	
	void OnGUI()
	{
		GUI.skin = customSkin2;

		if(GUI.Button(new Rect(102,550,55,55),""))
		{
			GUI.skin.button.onNormal.background = aTexture;
			if(isPaused==false)
			{
				// Zero timeScale freezes scaled time, but OnGUI keeps running, so this button can
				// still unpause.
				Time.timeScale =0;
				isPaused=true;
			}
			else
			{
				Time.timeScale =1;
				isPaused=false;
			}
		}
	}
}

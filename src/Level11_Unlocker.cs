/*
 * Shows the level 11 end-of-level panel when zaman.isFinished is set, and clears that flag in
 * Start so a fresh load starts without it. The panel is a box with four image buttons: the first
 * saves progress and score to PlayerPrefs and loads the level menu, the others restart the scene,
 * open a store page, or load the main menu. Buttons that load a scene also reset crash.hp to 4500,
 * clear the flag and set Time.timeScale back to 1, because these static and global values carry
 * over between scenes.
 */
using UnityEngine;

public class Level11_Unlocker : MonoBehaviour {
    public GUISkin skinnext;
    public AudioClip ButtonClcik;
    public GUISkin TekrarIcon;
    public GUISkin MoreGameIcon;
    public GUISkin MenuIcon;

	public void Start () {
       zaman.isFinished=false;
	}
	
 public void Update ()
 {
   
  

		
	}

 public void OnGUI()
 {
     GUI.skin = skinnext;
     
     if (zaman.isFinished)
     {
       
         // Box is half the screen wide; at 1280x720 it is 640 by 120 at about (337, 160).
         GUI.Box(new Rect(Screen.width / 3.8F, Screen.height / 4.5F, Screen.width - Screen.width / 2, Screen.height / 6), "");
         
         
         // Rightmost button, at x = width/1.6 (800 px at 1280), about 12% of the screen wide.
         if (GUI.Button(new Rect(Screen.width / 1.6F, Screen.height /2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
         {
             Application.LoadLevel("levelMenu");
             audio.clip = ButtonClcik;
             audio.Play();
             crash.hp = 4500;
             // Writes the unlock value and the final score under the level 11 keys.
             PlayerPrefs.SetInt("SavedLevel11", 11);
             zaman.isFinished = false;
             PlayerPrefs.SetInt("lvl11score", zaman.SonToplam);
             Debug.Log(zaman.GenelToplam);
             Time.timeScale = 1;
         
         
         }

         GUI.skin = TekrarIcon;
         if (GUI.Button(new Rect(Screen.width / 1.95F, Screen.height / 2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
         {
             Application.LoadLevel(Application.loadedLevel);
             audio.clip = ButtonClcik;
             audio.Play();
             crash.hp = 4500;
             zaman.isFinished = false;
             Time.timeScale = 1;
         }
         GUI.skin = MoreGameIcon;
         // Leaves the scene loaded, so only time scale is restored here; crash.hp and the finished
         // flag are left as they are.
         if (GUI.Button(new Rect(Screen.width / 2.5F, Screen.height / 2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
         {
             Application.OpenURL("https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m");
             audio.clip = ButtonClcik;
             audio.Play();
             Time.timeScale = 1;
         }
         GUI.skin = MenuIcon;
         if (GUI.Button(new Rect(Screen.width / 3.5F, Screen.height / 2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
         {
             Application.LoadLevel("menupu3");
             audio.clip = ButtonClcik;
             audio.Play();
             crash.hp = 4500;
             zaman.isFinished = false;
             Time.timeScale = 1;
         }  

     }
     
 }
}

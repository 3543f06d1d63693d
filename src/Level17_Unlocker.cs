using UnityEngine;

public class Level17_Unlocker : MonoBehaviour {
	
	
	
	public GUISkin skinnext;
	public AudioClip ButtonClcik;

		public GUISkin TekrarIcon;
		public GUISkin MoreGameIcon;
		public GUISkin MenuIcon;
	
	
	
	void Start () {
		// Resets the static flag on scene start, because a value left from an earlier finish would
		// otherwise show the panel at once.
		zaman.isFinished = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	void OnGUI(){
		GUI.skin= skinnext;
		if (zaman.isFinished) {
			GUI.Box (new Rect( (Screen.width/3.8f) ,(Screen.height/4.5f), (Screen.width-Screen.width/2),(Screen.height/6)),"");
			
			if(GUI.Button(new Rect(Screen.width/1.6f,Screen.height/2,Screen.width-Screen.width/1.14f,Screen.height/6),"")){
				// LoadLevel returns immediately, so the audio, hp reset, saves and flag clear
				// below all run in this same call.
				Application.LoadLevel("levelMenu");
				audio.clip=ButtonClcik;
				audio.Play();
				crash.hp= 4500;
				PlayerPrefs.SetInt("SavedLevel17",17);
				zaman.isFinished = false;
				PlayerPrefs.SetInt("lvl17score",zaman.SonToplam);
				Debug.Log(zaman.GenelToplam);
				Time.timeScale=1;}
			
			GUI.skin= TekrarIcon;
			if(GUI.Button(new Rect(Screen.width/1.95f,Screen.height/2,Screen.width-Screen.width/1.14f,Screen.height/6),"")){
				Application.LoadLevel(Application.loadedLevel);
				audio.clip=ButtonClcik;
				audio.Play();
				crash.hp= 4500;
				zaman.isFinished = false;
				Time.timeScale = 1;	}
			
			GUI.skin= MoreGameIcon;
			if(GUI.Button(new Rect(Screen.width/2.5f,Screen.height/2,Screen.width-Screen.width/1.14f,Screen.height/6),"")){
				// This opens an external page without loading a scene or clearing the flag.
				Application.OpenURL("https://play.google.com/store/apps/developer?id=Example+Studio");
				audio.clip=ButtonClcik;
				audio.Play();
				Time.timeScale = 1;	}
			GUI.skin= MenuIcon;
			if(GUI.Button(new Rect(Screen.width/3.5f,Screen.height/2,Screen.width-Screen.width/1.14f,Screen.height/6),"")){
				Application.LoadLevel("menupu3");
				audio.clip=ButtonClcik;
				audio.Play();
				crash.hp= 4500;
				zaman.isFinished = false;
				Time.timeScale = 1;	}
			
		}
	}
	
	
}

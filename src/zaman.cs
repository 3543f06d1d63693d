/*
 * Runs a timed parking level. A countdown starts at 120 seconds, and when all four wheel colliders
 * touch objects tagged "Park", a coroutine waits two seconds, marks the shared static finish flag,
 * plays a sound and freezes time. OnGUI recomputes and shows the remaining seconds on every GUI
 * event. After the finish it picks a star box by comparing the remaining time to the threshold
 * fields, and it reloads the level once time runs out.
 */
using UnityEngine;
using System.Collections;
using System;

[Serializable]
public class zaman : MonoBehaviour 
{
public static float startTime;
public float finalTime;
public int Puan;
public GUISkin skin1;
public float birinci;
public float ikinci;
public float ikincison;
public float ucuncu;
public float ucuncuson;
public float dorduncu;
public float dorduncuson;
public float Sure;
public static int GenelToplam;
public static int SonToplam;
public int Hasar;

public GUIText TimeString;
public int PuanYazildi;
public GUISkin skin2;
public GUISkin skin3;
public GUISkin ikiyildiz;
public GUISkin biryildiz;
public GUISkin ucyildiz;
public GUISkin yildizyok;
public GUITexture cerceve;
public AudioClip levelup;
public WheelCollider wheelFL;
public WheelCollider wheelFR;
public WheelCollider wheelRL;
public WheelCollider wheelRR;
public bool isFinished1 = false;
public bool isFinished2 = false;
public bool isFinished3 = false;
public bool isFinished4 = false;
public static bool isFinished = false;
public WheelHit hit1;
public WheelHit hit2;
public WheelHit hit3;
public WheelHit hit4;

public void Start()
{   

TimeString.enabled = true;
startTime = 120f;    

Time.timeScale = 1;
cerceve.active = false;
}

public void Update() 
{
// The && order means each hit is read only after its GetGroundHit call has returned true, so no
// tag is checked on an unfilled hit.
if( wheelRR.GetGroundHit( out hit1 ) && wheelFL.GetGroundHit( out hit2 ) && wheelFR.GetGroundHit( out hit3 ) && wheelRL.GetGroundHit( out hit4 ) &&
hit1.collider.gameObject.tag == "Park" && hit2.collider.gameObject.tag == "Park" && hit3.collider.gameObject.tag == "Park"  
&& hit4.collider.gameObject.tag == "Park")
{
 StartCoroutine(Wait());
}
}

public IEnumerator Wait()
{

       yield return new WaitForSeconds(2);
 isFinished = true;   
      audio.clip = levelup;
       audio.Play();
        // A time scale of 0 halts physics and scaled time. Start sets it back to 1 when the level
        // reloads.
        Time.timeScale = 0;
}

public void OnGUI () 
{ 
GUI.skin = skin1;
// The remaining time comes from time since level load, so 45 seconds in gives 120 - 45 = 75.
Puan = (int)(startTime - Time.timeSinceLevelLoad);
TimeString.text = Puan.ToString();
GUI.Label(new Rect(Screen.width/30,Screen.height/12,Screen.width-Screen.width/6 ,Screen.height/3), string.Empty +Puan);
SonToplam = crash.hp + Puan;

// The value is clamped only after it has been displayed, and then the level reloads.
if (Puan < 0)
{
Puan=0; 
TimeIsUp();
}

if(isFinished)
{
cerceve.active = true;

 GUI.skin = ucyildiz;
 // All four boxes share one rectangle. Each skin is set just before its own band check, so the box
 // drawn is styled for the band that matched.
 if(Puan >= birinci)
{
GUI.Box (new Rect (Screen.width/2.7f,Screen.height/2.7f,Screen.width-Screen.width/1.4f,Screen.height/7), "");
}

 GUI.skin = ikiyildiz;
 if(Puan <= ikinci && Puan >= ikincison)
{
GUI.Box (new Rect (Screen.width/2.7f,Screen.height/2.7f,Screen.width-Screen.width/1.4f,Screen.height/7), "");
}
      
      GUI.skin = biryildiz;
 if(Puan <= ucuncu && Puan >= ucuncuson)
{
GUI.Box (new Rect (Screen.width/2.7f,Screen.height/2.7f,Screen.width-Screen.width/1.4f,Screen.height/7), "");
}
      
      GUI.skin = yildizyok;
 if(Puan <= dorduncu && Puan >= dorduncuson)
{
GUI.Box (new Rect (Screen.width/2.7f,Screen.height/2.7f,Screen.width-Screen.width/1.4f,Screen.height/7), "");
}
}


}
public void TimeIsUp()
{
// Reloading the current scene resets time since level load, and Start runs again.
Application.LoadLevel (Application.loadedLevel);
}
}

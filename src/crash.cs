/*
 * Tracks player health in a static hp counter, lowering it on each collision with an object tagged
 * "crash" and showing one of four indicator objects to match. When hp reaches exactly 0 the crash
 * sound plays and a game-over panel appears with retry, store page and main-menu buttons, while
 * time is slowed to a tenth. Because hp is static it survives scene reloads, so the paths that
 * reload or leave the level, here and in the pause and end-of-level scripts, set it back to 4500.
 */
using UnityEngine;

public class crash : MonoBehaviour
{
    /// <summary>
    /// Full health; with carpma at -1500 it steps 4500 → 3000 → 1500 → 0, so the third hit is
    /// fatal.
    /// </summary>
    public static int hp = 4500;
    /// <summary>
    /// Instance field, so a reload starts with the panel hidden even though hp carries over.
    /// </summary>
    bool dead;
    public GUISkin SkinCrash;
    public GUISkin MoreGameIcon;
    public GUISkin MenuIcon;
    /// <summary>
    /// Added to hp on each hit; death is tested with hp == 0, so the game-over state only comes
    /// when repeated steps land exactly on zero.
    /// </summary>
    public int carpma = -1500;
    public AudioClip Crash;
    public AudioClip ButtonClcik;
    public GameObject hp3;
    public GameObject hp2;
    public GameObject hp1;
    public GameObject hp0;
    // Use this for initialization
    public void Start()
    {
        // Only the full-health indicator is shown at start; Update swaps them as hp changes.
        hp3.active = true;
        hp2.active = false;
        hp1.active = false;
        hp0.active = false;


    }
    public void OnCollisionEnter(Collision hit)
    {
        Debug.Log(hit.gameObject.tag);

        if (hit.gameObject.tag == "crash")
        {
            
            hp = hp + carpma;

            if (hp == 0)
            {
                dead = true;

                audio.clip = Crash;
                audio.Play();

            }
        }

    }
    public void OnGUI()
    {
        GUI.skin = SkinCrash;
        if (dead)
        {

            GUI.Box(new Rect(Screen.width / 3.8F, Screen.height / 4.5F, Screen.width - Screen.width / 2, Screen.height / 6), "");
            // Reapplied on every GUI pass while dead, slowing the scene rather than freezing it.
            Time.timeScale=0.1f;
            if (GUI.Button(new Rect(Screen.width / 1.75F, Screen.height / 2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
            {
                Application.LoadLevel(Application.loadedLevel);
                audio.clip = ButtonClcik;
                audio.Play();
                // Cleared before the reload completes; hp is reset too, since the static value
                // would keep the fatal 0.
                dead = false;
                hp = 4500;
                Time.timeScale=1;
            }
            
            GUI.skin = MoreGameIcon;
            if (GUI.Button(new Rect(Screen.width / 2.2F, Screen.height / 2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
            {
                Application.OpenURL("https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m");
                audio.clip = ButtonClcik;
                audio.Play();
                Time.timeScale=1;
            }
            GUI.skin = MenuIcon;
            if (GUI.Button(new Rect(Screen.width / 3, Screen.height / 2, Screen.width - Screen.width / 1.14F, Screen.height / 6), ""))
            {
                Application.LoadLevel("menupu3");
                audio.clip = ButtonClcik;
                audio.Play();
                hp = 4500;
                zaman.isFinished = false;
                Time.timeScale = 1f;
            }
        }


    }
    public void Update()
    {
        // Tests exact values only, so indicators change on the 1500 steps; each lower branch turns
        // its indicator on and the higher ones off.
        if (hp == 4500)
            hp3.active = true;
        
            if(hp==3000)
        {
            hp2.active = true;
            hp3.active = false;
        }
        if (hp == 1500)
        {
            hp1.active = true;
            hp2.active = false;
            hp3.active = false;
        }
        if (hp == 0)
        {
            hp0.active = true;
            hp1.active = false;
            hp2.active = false;
            hp3.active = false;
        }    
       
  
    }
  
}

/*
 * Draws the main menu as five image buttons on the right of the screen: play the first level, open
 * the level menu, open a store page, toggle sound, and open a Facebook page. Each button plays the
 * click sound before its action. Sound is muted globally through AudioListener.volume, with the
 * on/off state kept in a static field so it survives returning to this scene.
 */
using UnityEngine;

public class PlayButtonmainnew : MonoBehaviour
{
    public GUISkin PlaySkin;
    public GUISkin LevelSkin;
    public GUISkin moregames;
    public GUISkin SoundSkin;
    public GUISkin faceBook;


    public bool toggleBool = true;
    public AudioClip sound;
    /// <summary>
    /// Static, so the mute state is shared by all instances and kept across scene loads; it starts
    /// false.
    /// </summary>
    private static bool muted;
    public void Start()
    {
    
    }
    void OnGUI()
    {
        GUI.skin = PlaySkin;
        // The first four buttons share x = width/1.4 (≈914 px at 1280); only y changes, from
        // height/2.4 down to height/1.2.
        if (GUI.Button(new Rect(Screen.width / 1.4F, Screen.height / 2.4F, Screen.width - Screen.width / 1.3F, Screen.height / 8), ""))
        {
            Application.LoadLevel("level1new");
            
            audio.PlayOneShot(sound);
            audio.Play();
          
        }
        GUI.skin = LevelSkin;
        if (GUI.Button(new Rect(Screen.width / 1.4F, Screen.height / 1.8F, Screen.width - Screen.width / 1.3F, Screen.height / 8), ""))
        {
            Application.LoadLevel("levelMenu");
            audio.PlayOneShot(sound);
            audio.Play();
            
        }
        GUI.skin = moregames;
        if (GUI.Button(new Rect(Screen.width / 1.4F, Screen.height / 1.44F, Screen.width - Screen.width / 1.3F, Screen.height / 8), ""))
        {
            Application.OpenURL("https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m");
            audio.PlayOneShot(sound);
            audio.Play();
           
        }

        GUI.skin = SoundSkin;
        // Narrower than the buttons above: width - width/1.1 is about 9% of the screen (≈116 px at
        // 1280).
        if (GUI.Button(new Rect(Screen.width / 1.4F, Screen.height / 1.2F, Screen.width - Screen.width / 1.1F, Screen.height / 8), ""))
        {
            audio.PlayOneShot(sound);
            audio.Play();

            // Alternates between volume 0 and 1, so two presses return to full sound.
            if (!muted)
            {

                AudioListener.volume = 0;
                muted = true;
            }
            else
            {
                AudioListener.volume = 1;
                muted = false;
            }
        }

        GUI.skin = faceBook;
        if (GUI.Button(new Rect(Screen.width / 1.165F, Screen.height / 1.2F, Screen.width - Screen.width / 1.1F, Screen.height / 8), ""))
        {
            audio.PlayOneShot(sound);
            audio.Play();
            Application.OpenURL("https://www.facebook.com/welnevia?fref=ts");
        
        }
    }



}

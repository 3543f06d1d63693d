/*
 * Draws a pause button in the top-right corner on every GUI pass; pressing it sets Pause and stops
 * time with Time.timeScale = 0. While paused it also draws resume, restart and main-menu buttons
 * at the same positions as the clickable pause icon's menu, but without a background texture.
 * OnGUI still runs at time scale 0, so these buttons work while the game is frozen.
 */
using UnityEngine;

public class pausemenu : MonoBehaviour

{
    public GUISkin PauseSkin;
    public GUISkin Resume;
    public GUISkin Restart;
    public GUISkin AnaMenu;
    public bool Pause;
    // Use this for initialization
    public void Start()
    {

    }

    // Update is called once per frame
    public void Update()
    {

    }

    public void OnGUI()
    {
        GUI.skin = PauseSkin;
        // At 1280x720 this sits at x≈1076, y under 1 px, about 116 px wide and 80 tall.
        if (GUI.Button(new Rect(Screen.width / 1.19F, Screen.height / 1000, Screen.width - Screen.width / 1.1F, Screen.height / 9), ""))
        {
            Pause = true;
            Time.timeScale = 0;
        }
        if (Pause)
        {
            GUI.skin = Resume;
            if (GUI.Button(new Rect(Screen.width / 2.52F, Screen.height / 3.4F, Screen.width - Screen.width / 1.3F, Screen.height / 9), ""))
            {
                // Restoring time scale is enough to resume; the scene is left as it was.
                Time.timeScale = 1;
                Pause = false;
            }
            GUI.skin = Restart;
            if (GUI.Button(new Rect(Screen.width / 2.52F, Screen.height / 2.4F, Screen.width - Screen.width / 1.3F, Screen.height / 9), ""))
            {
                Time.timeScale = 1;
                // Resets the static crash.hp before reloading, since it would otherwise keep the
                // damage already taken.
                crash.hp = 4500;
                Application.LoadLevel(Application.loadedLevel);
                Pause = false;

            }
            GUI.skin = AnaMenu;
            if (GUI.Button(new Rect(Screen.width / 2.52F, Screen.height / 1.85F, Screen.width - Screen.width / 1.3F, Screen.height / 9), ""))

            {
                Time.timeScale = 1;
                Pause = false;
                crash.hp = 4500;
                Application.LoadLevel("menupu3");

            }


        }
    }
}

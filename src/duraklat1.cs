/*
 * Acts as a clickable pause icon: hovering swaps its GUI texture, and clicking sets Pause and
 * freezes time with Time.timeScale = 0. While paused, OnGUI shows a background texture with
 * resume, restart and main-menu buttons. OnGUI keeps running at time scale 0, which is what lets
 * this menu respond while the game is frozen.
 */
using UnityEngine;

public class duraklat1 : MonoBehaviour
{
    public Texture2D ExitNormal;
    public Texture2D ExitHover;
    public bool Pause;
    public GUISkin PauseSkin;
    public GUISkin Resume;
    public GUISkin Restart;
    public GUISkin AnaMenu;
    bool pause;
    public GUITexture PauseMenuBackGround;

    public void Start()
    {
        // Hidden until a click pauses the game; each menu button hides it again.
        PauseMenuBackGround.active = false;
    }

  void OnMouseEnter()
    {
        guiTexture.texture = ExitHover;
    }

    void OnMouseExit()
    {
        guiTexture.texture = ExitNormal;
    }

    void OnMouseDown()
    {
        Pause = true;
        Time.timeScale = 0;
    }

    public void OnGUI()
    {
        if (Pause)
        {
            PauseMenuBackGround.active = true;
            GUI.skin = Resume;
            if (GUI.Button(new Rect(Screen.width / 2.52F, Screen.height / 3.4F, Screen.width - Screen.width / 1.3F, Screen.height / 9), ""))
            {
                // Time scale is global and persists across scene loads, so each button restores it
                // before leaving the paused state.
                Time.timeScale = 1;
                Pause = false;
                PauseMenuBackGround.active = false;
            }
            GUI.skin = Restart;
            if (GUI.Button(new Rect(Screen.width / 2.52F, Screen.height / 2.4F, Screen.width - Screen.width / 1.3F, Screen.height / 9), ""))
            {
                Time.timeScale = 1;
                // crash.hp is static and outlives the reload, so it is reset here to restart at
                // full health.
                crash.hp = 4500;
                Application.LoadLevel(Application.loadedLevel);
                Pause = false;
                PauseMenuBackGround.active = false;

            }
            GUI.skin = AnaMenu;
            if (GUI.Button(new Rect(Screen.width / 2.52F, Screen.height / 1.85F, Screen.width - Screen.width / 1.3F, Screen.height / 9), ""))
            {
                Time.timeScale = 1;
                Pause = false;
                crash.hp = 4500;
                Application.LoadLevel("menupu3");
                PauseMenuBackGround.active = false;
                
            }


        }
    }
}

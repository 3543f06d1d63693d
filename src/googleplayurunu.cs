/*
 * Shows a hover image while the mouse is over this GUI texture, the normal image otherwise, and
 * opens a store page on click.
 */
using UnityEngine;

public class googleplayurunu : MonoBehaviour
{

    public Texture2D ExitNormal;
    public Texture2D ExitHover;


    public void Start()
    {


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
        Application.OpenURL("https://play.google.com/store/apps/developer?id=CYDEVEX+yaz%C4%B1l%C4%B1m");
    }
}

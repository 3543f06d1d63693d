/*
 * Swaps this object's GUI texture between the normal and hover images as the mouse enters and
 * leaves, and opens a store page on click.
 */
using UnityEngine;

public class GP_ParkUStasi : MonoBehaviour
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
        Application.OpenURL("https://play.google.com/store/apps/details?id=com.Zalverel.ParkUstasiUc");
    }




}

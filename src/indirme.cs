using System;
using UnityEngine;

/// <summary>
/// Logo script with hover picture and link; textures are set in the Inspector and mouse events
/// require a hit-testable object.
/// </summary>
[Serializable()]
public class indirme : MonoBehaviour // Имя класса должно совпадать с именем скрипта
{

    public Texture2D ExitNormal; // Переменная для названия простой текстуры
    public Texture2D ExitHover; // Переменная для названия текстуры, когда игрок навел на текстуру курсор мышки

	// Вызывается однажды до того, как будет запущена любая из функций Update
	public virtual void Start()
	{}
	public virtual void OnMouseEnter() // Вызывается, когда курсор мыши находится над объектом
	{
		// An unassigned ExitHover leaves the image blank while hovered.
		guiTexture.texture = ExitHover; // Когда игрок навел на текстуру курсор мышки, значит нужно отобразить вторую текстуру
	}
	public virtual void OnMouseExit() // Вызывается, когда курсор мыши покидает объект
	{
		guiTexture.texture = ExitNormal; // Когда курсор мыши покидает объект, нужно вернуть на место простую текстуру
	}
	public virtual void OnMouseDown() // OnClick - вызывается, когда пользователь кликнул на объект.
	{
		// The browser opens on mouse press, not on release.
		Application.OpenURL("http://www.downloads.example/");
	}

}

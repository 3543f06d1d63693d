using System;
using UnityEngine;

/// <summary>
/// Hover swap and click run through Unity mouse events, so the object needs a collider or
/// GUITexture for them to fire; the two texture fields must be assigned in the Inspector.
/// </summary>
[Serializable()]
public class zalverel : MonoBehaviour // Имя класса должно совпадать с именем скрипта
{

    public Texture2D ExitNormal; // Переменная для названия простой текстуры
    public Texture2D ExitHover; // Переменная для названия текстуры, когда игрок навел на текстуру курсор мышки

	// Вызывается однажды до того, как будет запущена любая из функций Update
	public virtual void Start()
	{}
	public virtual void OnMouseEnter() // Вызывается, когда курсор мыши находится над объектом
	{
		// An unassigned ExitHover leaves the image blank while the cursor is over it.
		guiTexture.texture = ExitHover; // Когда игрок навел на текстуру курсор мышки, значит нужно отобразить вторую текстуру
	}
	public virtual void OnMouseExit() // Вызывается, когда курсор мыши покидает объект
	{
		guiTexture.texture = ExitNormal; // Когда курсор мыши покидает объект, нужно вернуть на место простую текстуру
	}
	public virtual void OnMouseDown() // OnClick - вызывается, когда пользователь кликнул на объект.
	{
		// Opens the link in the external browser, leaving the game running behind it.
		Application.OpenURL("http://www.studio.example");
	}

}

using System;
using UnityEngine;

/// <summary>
/// Logo script with hover picture and link; both textures come from the Inspector and the object
/// must receive mouse events.
/// </summary>
[Serializable()]
public class parkustasi2 : MonoBehaviour // Имя класса должно совпадать с именем скрипта
{

    public Texture2D ExitNormal; // Переменная для названия простой текстуры
    public Texture2D ExitHover; // Переменная для названия текстуры, когда игрок навел на текстуру курсор мышки

	// Вызывается однажды до того, как будет запущена любая из функций Update
	public virtual void Start()
	{}
	public virtual void OnMouseEnter() // Вызывается, когда курсор мыши находится над объектом
	{
		// Shows the hover picture while the cursor stays over the object.
		guiTexture.texture = ExitHover; // Когда игрок навел на текстуру курсор мышки, значит нужно отобразить вторую текстуру
	}
	public virtual void OnMouseExit() // Вызывается, когда курсор мыши покидает объект
	{
		guiTexture.texture = ExitNormal; // Когда курсор мыши покидает объект, нужно вернуть на место простую текстуру
	}
	public virtual void OnMouseDown() // OnClick - вызывается, когда пользователь кликнул на объект.
	{
		// Opens this game's own page on mouse press, leaving the game running.
		Application.OpenURL("http://www.games.example/parkustasi2.htm");
	}

}

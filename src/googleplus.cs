using System;
using UnityEngine;

/// <summary>
/// Same hover and click pattern as the other logo scripts; both textures come from the Inspector
/// and the object must receive mouse events.
/// </summary>
[Serializable()]
public class googleplus : MonoBehaviour // Имя класса должно совпадать с именем скрипта
{

    public Texture2D ExitNormal; // Переменная для названия простой текстуры
    public Texture2D ExitHover; // Переменная для названия текстуры, когда игрок навел на текстуру курсор мышки

	// Вызывается однажды до того, как будет запущена любая из функций Update
	public virtual void Start()
	{}
	public virtual void OnMouseEnter() // Вызывается, когда курсор мыши находится над объектом
	{
		// Shows the hover picture for as long as the cursor stays over the object.
		guiTexture.texture = ExitHover; // Когда игрок навел на текстуру курсор мышки, значит нужно отобразить вторую текстуру
	}
	public virtual void OnMouseExit() // Вызывается, когда курсор мыши покидает объект
	{
		// Restores the normal picture; until the first exit the texture set on the GUITexture
		// itself is shown.
		guiTexture.texture = ExitNormal; // Когда курсор мыши покидает объект, нужно вернуть на место простую текстуру
	}
	public virtual void OnMouseDown() // OnClick - вызывается, когда пользователь кликнул на объект.
	{
		Application.OpenURL("https://plus.google.com/100000000000000000000/posts");
	}

}

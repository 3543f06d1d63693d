/*
 * Draws a texture on every GUI pass at a rectangle given in 800x600 reference coordinates and
 * scaled to the actual screen, and logs left-button presses and right-button releases.
 */
using UnityEngine;

[System.Serializable]
public class sabittexture_cop : MonoBehaviour {
	
	public Texture aTexture;
	
	
	public void OnGUI() {
		
		GUI.DrawTexture (ResizeGUITexture (new Rect (40,450,60,140)), aTexture);//texture için
		
		
		if( Input.GetMouseButtonDown(0) )
		{
			Debug.Log("Pressed left click." );
		}
		else if( Input.GetMouseButtonUp(1) ){
			Debug.Log("Pressed right click.");
			
		}
		
		
		
	}
	
	
	/// <summary>
	/// Maps each axis proportionally to the current screen size. For example, on a 1600-wide
	/// screen, x 40 becomes 40/800*1600 = 80 and width 60 becomes 120.
	/// </summary>
	public Rect ResizeGUITexture (Rect _rect){
		
		float normalizeWidth =(_rect.width / 800);
		float screenPartWidth = normalizeWidth * Screen.width;
		
		float normalizeHeight =(_rect.height / 600);
		float screenPartHeight = normalizeHeight * Screen.height;
		
		float normalizeLeft =(_rect.x / 800) * Screen.width;
		float normalizeTop =(_rect.y / 600) * Screen.height;
		
		return new Rect (normalizeLeft, normalizeTop, screenPartWidth, screenPartHeight);
		
		
	}
	
	
}

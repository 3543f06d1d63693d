using UnityEngine;

[System.Serializable]
public class quit : MonoBehaviour {
	
	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		
		
		// Escape checked on the press frame only; Application.Quit has no effect in the editor.
		if(Input.GetKeyDown(KeyCode.Escape))
		Application.Quit();
		
		
	}
}

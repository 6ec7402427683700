/*
 * Image button in the bottom-right corner that loads the introduction scene.
 */
using UnityEngine;

public class start : MonoBehaviour {
	
	public Texture gogame;
	
	void OnGUI(){
		if(GUI.Button(new Rect(Screen.width-310,Screen.height-110,300,100),gogame))
			Application.LoadLevel("introduction");
	}
}

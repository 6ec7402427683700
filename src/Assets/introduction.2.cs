using UnityEngine;

public class introduction : MonoBehaviour {
	
	public static string chooselevel="fly1";
	void OnMouseOver(){
		guiText.fontSize = 33;
	}
	void OnMouseExit(){
		guiText.fontSize = 30;
	}
	// Update is called once per frame
	void Update () {
	
	}
}

/*
 * Enlarges the GUIText font to 33 while hovered and restores 30 on exit.
 */
using UnityEngine;

public partial class introduction : level {
	
	void OnMouseOver(){
		guiText.fontSize = 33;
	}
	void OnMouseExit(){
		guiText.fontSize = 30;
	}
}

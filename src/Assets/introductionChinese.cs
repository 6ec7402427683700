/*
 * Draws the inherited txt in a fixed label using the assigned skin.
 */
using UnityEngine;

public class introductionChinese : introduction {
	
	public GUISkin guiSkin;
	void OnGUI()
	{
		GUI.skin=guiSkin;
		GUI.Label(new Rect(180,65,385,295),txt);
	}
}

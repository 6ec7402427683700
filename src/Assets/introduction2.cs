/*
 * Draws seven level-select buttons, one for each static unlock flag in level. Clicking an unlocked
 * button stores its scene name in chooselevel. Locked buttons use the forlevel style and do
 * nothing when clicked.
 */
using UnityEngine;

public class introduction2 : introduction {

	public GUIStyle forlevel;
	void OnGUI()
	{
		GUI.contentColor=Color.yellow;
		if(level.level1){
			// Rows are 48 pixels apart (y = 7.5 + 48n), leaving 5-pixel gaps between the 43-pixel
			// buttons; the third row starts at 103.5.
			if(GUI.Button(new Rect(5,7.5f,100,43),"小试牛刀"))
			{
				chooselevel="fly1";
			}
		}
		else{
			if(GUI.Button(new Rect(5,7.5f,100,43),"小试牛刀",forlevel))
			{
				
			}}
		if(level.level2){
			if(GUI.Button(new Rect(5,55.5f,100,43),"大展身手"))
			{
				chooselevel="fly2";
			}
		}
		else{
			if(GUI.Button(new Rect(5,55.5f,100,43),"大展身手",forlevel))
			{
				
			}}
		if(level.level3){
			if(GUI.Button(new Rect(5,103.5f,100,43),"正义之士"))
			{
				chooselevel="fly3";
			}
		}
		else{
			if(GUI.Button(new Rect(5,103.5f,100,43),"正义之士",forlevel))
			{
				
			}}
		if(level.level4){
			if(GUI.Button(new Rect(5,151.5f,100,43),"有的放矢"))
			{
				chooselevel="fly4";
			}
		}
		else{
			if(GUI.Button(new Rect(5,151.5f,100,43),"有的放矢",forlevel))
			{
				
			}
		}
		// fly6 comes before fly5 here, the same order as the next-level chain in win.
		if(level.level6){
			if(GUI.Button(new Rect(5,199.5f,100,43),"身陷重围"))
			{
				chooselevel="fly6";
			}
		}
		else{
			if(GUI.Button(new Rect(5,199.5f,100,43),"身陷重围",forlevel)){
				
			}
		}
		if(level.level5){
			if(GUI.Button(new Rect(5,247.5f,100,43),"绝迹逢生"))
			{
				chooselevel="fly5";
			}}
		else{
			if(GUI.Button(new Rect(5,247.5f,100,43),"绝迹逢生",forlevel))
			{
				
			}
		}
		if(level.level7){
			if(GUI.Button(new Rect(5,295.5f,100,43),"乘胜追击"))
			{
				chooselevel="fly7";
			}
		}
		else{
			if(GUI.Button(new Rect(5,295.5f,100,43),"乘胜追击",forlevel)){
				
			}
		}
	}
}

/*
 * Win-screen buttons replay the current scene, or advance along a fixed scene chain that ends back
 * at the introduction scene.
 */
using UnityEngine;

public class win : scener
{

	void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width/2-125,Screen.height/2-25,100,50),"重玩"))
		{
			Application.LoadLevel(Application.loadedLevelName);
			score=0;
			fullscore =1;
			playerlife=10;
			ifwin=false;
		}
		if(GUI.Button(new Rect(Screen.width/2+25,Screen.height/2-25,100,50),"下一关"))
		{
			// The chain runs fly1 to fly4, then fly6, fly5, fly7.
			if(Application.loadedLevelName=="fly1")
				Application.LoadLevel("fly2");
			else if(Application.loadedLevelName=="fly2")
				Application.LoadLevel("fly3");
			else if(Application.loadedLevelName=="fly3")
				Application.LoadLevel("fly4");
			else if(Application.loadedLevelName=="fly4")
				Application.LoadLevel("fly6");
			else if(Application.loadedLevelName=="fly6")
				Application.LoadLevel("fly5");
			else if(Application.loadedLevelName=="fly5")
				Application.LoadLevel("fly7");
			else if(Application.loadedLevelName=="fly7")
				Application.LoadLevel("introduction");
			// These resets run whatever the scene name is, so a scene outside the chain loads
			// nothing but still clears score and life.
			score=0;
			fullscore =1;
			playerlife=10;
			ifwin=false;
		}
	}
}

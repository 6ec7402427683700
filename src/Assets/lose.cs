/*
 * Loss-screen buttons replay the current scene or return to the introduction scene, and either way
 * reset the shared static score and life.
 */
using UnityEngine;

public class lose : scener {

	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width/2-125,Screen.height/2-25,100,50),"重玩"))
		{
			Application.LoadLevel(Application.loadedLevelName);
			score=0;
			fullscore=1;
			playerlife=10;
			ifwin=false;
		}
		if(GUI.Button(new Rect(Screen.width/2+25,Screen.height/2-25,100,50),"退出"))
		{
			Application.LoadLevel("introduction");
			score=0;
			fullscore=1;
			playerlife=10;
			ifwin=false;
		}
	}
}

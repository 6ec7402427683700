using UnityEngine;

public class pause : scener {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnGUI()
	{
		if(GUI.Button(new Rect(Screen.width/2-125,Screen.height/2-25,100,50),"返回"))
		{
			// Undoes the timeScale of 0 set when scener spawned this object; destroying it closes
			// the menu.
			Time.timeScale=1;
			Destroy(gameObject);
		}
		if(GUI.Button(new Rect(Screen.width/2+25,Screen.height/2-25,100,50),"退出"))
		{
			Application.LoadLevel("introduction");
			score=0;
			fullscore=1;
			playerlife=10;
		}

	}
}

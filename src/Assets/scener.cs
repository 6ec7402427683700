/*
 * Runs the in-level HUD and hotkeys. Score, enemy total and life are kept in static fields, so
 * they survive scene loads until reset.
 */
using UnityEngine;

public class scener : level {
	
	public static int score;
	public static int fullscore = 1;
	public static int playerlife=10;
	public bool ifwin=false;
	public GameObject lose;
	public GameObject pause;
	private int die;
	public string nextscene="fly1";
	public string lastscene="fly1";
	
	// Use this for initialization
	void Start () {
		ifwin=false;
		Time.timeScale=1;
	}
	
	// Update is called once per frame
	void Update () {
		if (playerlife<=0){
			// die counts the frames spent dead, so the lose prefab is spawned only on the first of
			// them.
			die++;
			if (die==1)
				Instantiate(lose);
		}
		if(Input.GetKeyUp("escape")){
			Instantiate(pause);
			// A timeScale of 0 freezes time; the return button in pause and the Start method here
			// set it back to 1.
			Time.timeScale=0;
		}
		if(Input.GetKeyUp("x")){
			
			Application.LoadLevel(Application.loadedLevelName);
			score=0;
			fullscore =1;
			playerlife=10;
			ifwin=false;
		}
		if(Input.GetKeyUp("z")){
			
			Application.LoadLevel(lastscene);
			score=0;
			fullscore =1;
			playerlife=10;
			ifwin=false;
		}
		if(Input.GetKeyUp("c")){
			
			Application.LoadLevel(nextscene);
			score=0;
			fullscore =1;
			playerlife=10;
			ifwin=false;
		}
	}
	
	void OnGUI(){
		
		GUI.contentColor=Color.red;
		GUI.Label(new Rect(Screen.width*0.05f,0,300,100),"分数："+score);
		GUI.Label(new Rect(Screen.width*0.8f,0,100,50),"生命："+playerlife+"0%");
		if(playerlife<=0)
		{
			GUI.Label(new Rect(Screen.width*0.3f,Screen.height*0.3f,300,50),"YOU　LOSE　你 输 了！");
			// Shows an integer percentage of enemies defeated; for example, score 3 and fullscore
			// 4 give 75. Each shown reset sets fullscore to 1, so the divisor defaults to a
			// nonzero value.
			GUI.Label(new Rect(Screen.width*0.3f,Screen.height*0.2f,300,50),"击 败 敌 机 "+score*100/fullscore+"%");
		}	
		else if(ifwin)
		{
			GUI.Label(new Rect(Screen.width*0.3f,Screen.height*0.3f,300,50),"YOU　WIN　你 赢 了！");
			GUI.Label(new Rect(Screen.width*0.3f,Screen.height*0.2f,300,50),"击 败 敌 机 "+score*100/fullscore+"%");
		}
		
	}
}

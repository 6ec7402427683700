/*
 * Defines three formations of the newenemy1 prefab, each built by calling the inherited creater
 * with x and y offsets from this spawner's position. createteam101 is a row of five at x -6 to 6,
 * spaced 3 apart; from a spawner at y 5 all appear at y 5, and 250 is added to fullscore.
 * createteam102 places twelve ships and createteam103 fourteen.
 */
using UnityEngine;

public class createnemy1 : createnemy2 {

	void Start () {
	}

	void Update () {
	}
	//第一种生产的第一支队伍
	  public void createteam101(){
		creater(newenemy1, -6, 0);
		creater(newenemy1, -3, 0);
		creater(newenemy1, 0, 0);
		creater(newenemy1, 3, 0);
		creater(newenemy1, 6, 0);
	}
	//第一种生产的第二支队伍
	  public void createteam102(){	
	   	creater(newenemy1, -7, 0);
		creater(newenemy1, -5, 0);	
		creater(newenemy1, -5, 2);
		creater(newenemy1, -3, 4);
		creater(newenemy1, -1, 4);
		creater(newenemy1, -1, 6);
		creater(newenemy1, 1, 6);
		creater(newenemy1, 1, 4);
		creater(newenemy1, 3, 4);
		creater(newenemy1, 5, 2);
		creater(newenemy1, 5, 0);
		creater(newenemy1, 7, 0);
    }
	//第一种生产的第三支队伍
	  public void createteam103 () {
		creater(newenemy1, -4, 0);
		creater(newenemy1, -4, 2);		
		creater(newenemy1, -4, 6);
		creater(newenemy1, -2, 0);
		creater(newenemy1, -2, 2);
		creater(newenemy1, -2, 4);
		creater(newenemy1, -2, 6);
		creater(newenemy1, 2, 0);
		creater(newenemy1, 2, 2);
		creater(newenemy1, 2, 4);
		creater(newenemy1, 2, 6);
		creater(newenemy1, 4, 0);
		creater(newenemy1, 4, 2);
		creater(newenemy1, 4, 6);
	}

}

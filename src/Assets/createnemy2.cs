/*
 * Defines two newenemy2 formations through creater: three ships in a shallow V, and six with two
 * stacked at the center and four further back at y 6.
 */
using UnityEngine;

public class createnemy2 : createnemy3 {

	void Start () {
	}

	void Update () {
	}
	//第二种生产的第一支队伍
	  public void createteam201(){
	   creater(newenemy2, 0, 2);
	   creater(newenemy2, 3, 0);
	   creater(newenemy2, -3, 0);
	}
	//第二种生产的第二支队伍
	  public void createteam202(){
	   creater(newenemy2, 0, 0);
	   creater(newenemy2, 0, 3);
	   creater(newenemy2, 3, 6);
	   creater(newenemy2, 6, 6);
	   creater(newenemy2, -3, 6);
	   creater(newenemy2, -6, 6);
	}
}

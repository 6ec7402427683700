/*
 * Defines two newenemy3 formations via creater. Each newenemy3 adds 150 to fullscore, so
 * createteam301's four ships add 600 and createteam302's seven add 1050.
 */
using UnityEngine;

public class createnemy3 : createnemy4 {

	//第三种生产的第一支队伍
	  public void createteam301(){
		creater(newenemy3, 0, 0);
		creater(newenemy3, 0, 3);
		creater(newenemy3, 4, 3);
		creater(newenemy3, -4, 3);
	}
	//第三种生产的第二支队伍
	  public void createteam302(){
		creater(newenemy3, 0, 0);
		creater(newenemy3, 0, 3);
		creater(newenemy3, 0, 6);
		creater(newenemy3, 6, 3);
		creater(newenemy3, 6, 6);
		creater(newenemy3, -6, 3);
		creater(newenemy3, -6, 6);
	}	

}

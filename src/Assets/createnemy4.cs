/*
 * Base of the spawner chain. It holds the four enemy prefabs and creater, which instantiates a
 * prefab at this object's position plus an offset and adds that prefab's point value to the shared
 * fullscore. createteam401 and createteam402 place one or two newenemy4.
 */
using UnityEngine;

public class createnemy4 : scener {

	public GameObject newenemy1;
	public GameObject newenemy2;
	public GameObject newenemy3;	
	public GameObject newenemy4;
	void Update () {
	}
	//创造队伍的方法
	public void creater(GameObject prefab,float offset_x,float offset_y){
		Instantiate (prefab, new Vector3(transform.position.x+offset_x, transform.position.y+offset_y, transform.position.z), transform.rotation);
		// A prefab matching none of the four is spawned without changing fullscore.
		if (prefab == newenemy1) {
			scener.fullscore += 50;
		} else if (prefab == newenemy2) {
			scener.fullscore += 100;		
		} else if (prefab == newenemy3) {
			scener.fullscore += 150;		
		} else if (prefab == newenemy4) {
			scener.fullscore += 200;		
		}
	}
    //第四种生产的第一支队伍
	public void createteam401(){
	   creater(newenemy4, 0, 0);
	}
    //第四种生产的第二支队伍
	public void createteam402(){
	   creater(newenemy4, 2, 0);
	   creater(newenemy4, -2, 0);
	}
}

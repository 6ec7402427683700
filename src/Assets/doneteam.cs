/*
 * Maps a pattern number to what gets spawned in each stage, using the formation methods and
 * creater inherited through the createnemy chain plus two pickup prefabs. The stage scripts that
 * derive from doneteam pick a random pattern on a timer and call donefor2, donefor3, donefor6 or
 * donefor7. A number that matches no branch spawns nothing.
 */
using UnityEngine;

public class doneteam : createnemy1 {
	/// <summary>
	/// Pickup prefabs spawned through creater by donefor3, donefor6 and donefor7.
	/// </summary>
	public GameObject ForgiveBullet;
	public GameObject ForgiveLife;
	void Start () {
	}
	void Update () {
	}
	//第一个Boss关的生产模式
    public void donefor2(int pattern){
		if (pattern == 1) {
			createteam101();
			createteam103();
		} else if (pattern == 2) {	
			createteam103();
			createteam201();
		} else if (pattern == 3) {
			createteam101();
			createteam301();
		} else if (pattern == 4) {
			createteam101();		
		}else if (pattern == 5) {
			createteam102();		
		}else if (pattern == 6) {	
			createteam103();		
		}if (pattern == 7) {
			createteam102();
			createteam202();
		} else if (pattern == 8) {
			createteam103();
			createteam202();
		} else if (pattern == 9) {
			createteam201();
			createteam301();		
		}else if (pattern == 10) {
			createteam301();
			createteam202();		
		}else if (pattern == 11) {
			createteam201();		
		}else if (pattern == 12) {
			createteam202();		
		}else if (pattern == 13) {
			createteam101();
			createteam302();		
		}else if (pattern == 14) {
			createteam102();
			createteam302();		
		}else if (pattern == 15) {	
			createteam103();
			createteam302();
		}else if (pattern == 16) {
			createteam301();
		}else if (pattern == 17) {	
			createteam302();		
		}else if (pattern == 18) {	
			createteam301();
			createteam402();		
		}else if (pattern == 19) {
			createteam401();
			createteam102();
		}else if (pattern == 20) {
			createteam302();
			createteam402();
		} else if (pattern == 21) {
			createteam401();
		} else if (pattern == 22) {
			createteam402();
		}	
     }
	//第三关的生产模式
    public void donefor3(int pattern){
		if(pattern==0){
			creater(ForgiveLife, Random.Range (-7,8), 0);		
		}if (pattern == 1) {
			creater(newenemy1,Random.Range (-7,7),Random.Range (1,4));
		}
		if (pattern == 2) {
			creater(newenemy1, Random.Range (-7,7),Random.Range (1,4));
		}
		if (pattern == 3) {
			creater(newenemy2, Random.Range (-7,7), Random.Range (1,4));
		}
		if (pattern == 4) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (1,4));
		}
		if (pattern == 5) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (0,3));
		}
		if (pattern == 6) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (1,4));
		}
		if (pattern == 7) {
			creater(newenemy2, Random.Range (-7,7), Random.Range (1,4));
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if (pattern == 8) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (1,4));
		}
		
	}
   //第六关的生产模式
    public void donefor6(int pattern){
		if(pattern==0){
			creater(ForgiveLife, Random.Range (-7,8), 2);			
			}
		if (pattern == 1) {
			createteam101();
		}
		if (pattern == 3) {
			createteam103();
		}
		if (pattern == 5) {
			createteam202();
		}
		if (pattern == 6) {
			creater(ForgiveBullet,Random.Range (-7,8), 2);
		}
		if (pattern == 7) {
			creater(newenemy1, Random.Range (-7,7), Random.Range (0,3));
		}
		if (pattern == 8) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (1,4));
		}
		if (pattern == 9) {
			creater(newenemy2, Random.Range (-7,7), Random.Range (0,3));
		}
		if (pattern == 10) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (1,4));
		}
		if (pattern == 11) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (0,3));
		}
		if (pattern == 13) {
			createteam103();
			}
		if (pattern == 14) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if(pattern==16){
			creater(ForgiveBullet,Random.Range (-7,8), 2);
		}
		if(pattern==17){
			creater(newenemy1, Random.Range (-7,7), Random.Range (0,3));
		}
		if(pattern==19){
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if(pattern==20){
			creater(ForgiveLife, Random.Range (-7,8), 2);
		}
		
	}
   //第七关的生产模式
    public void donefor7(int pattern){
		if (pattern == 0) {
			creater(ForgiveBullet,Random.Range (-7,8), 2);
		}
		if (pattern == 1) {
			createteam101();
		}
		if (pattern == 2) {
			createteam102();
		}
		if (pattern == 3) {
			createteam103();
		}
		if (pattern == 4) {
			createteam201();
		}
		if (pattern == 5) {
			createteam202();
		}
		if (pattern == 6) {
			createteam201();
			creater(ForgiveBullet,Random.Range (-7,8), 2);	
		}
		if (pattern == 7) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if (pattern == 8) {	
			creater(newenemy4, Random.Range (-7,7), Random.Range (1,4));
		}
	}
}

using UnityEngine;

public class doneteam : createnemy1 {
	public GameObject ForgiveBullet;
	public GameObject ForgiveLife;
	void Start () {
	}
	void Update () {
	}
	//第一个Boss关的生产模式
    public void done(int input){
		if (input == 1) {
			createteam101();
			createteam103();
		} else if (input == 2) {	
			createteam103();
			createteam201();
		} else if (input == 3) {
			createteam101();
			createteam301();
		} else if (input == 4) {
			createteam101();		
		}else if (input == 5) {
			createteam102();		
		}else if (input == 6) {	
			createteam103();		
		}if (input == 7) {
			createteam102();
			createteam202();
		} else if (input == 8) {
			createteam103();
			createteam202();
		} else if (input == 9) {
			createteam201();
			createteam301();		
		}else if (input == 10) {
			createteam301();
			createteam202();		
		}else if (input == 11) {
			createteam201();		
		}else if (input == 12) {
			createteam202();		
		}else if (input == 13) {
			createteam101();
			createteam302();		
		}else if (input == 14) {
			createteam102();
			createteam302();		
		}else if (input == 15) {	
			createteam103();
			createteam302();
		}else if (input == 16) {
			createteam301();
		}else if (input == 17) {	
			createteam302();		
		}else if (input == 18) {	
			createteam301();
			createteam402();		
		}else if (input == 19) {
			createteam401();
			createteam102();
		}else if (input == 20) {
			createteam302();
			createteam402();
		} else if (input == 21) {
			createteam401();
		} else if (input == 22) {
			createteam402();
		}	
     }
	//第三关的生产模式
    public void donefor3(int input){
		if(input==0){
			creater(ForgiveLife, Random.Range (-7,8), 0);		
		}if (input == 1) {
			creater(newenemy1,Random.Range (-7,7),Random.Range (1,4));
		}
		if (input == 2) {
			creater(newenemy1, Random.Range (-7,7),Random.Range (1,4));
		}
		if (input == 3) {
			creater(newenemy2, Random.Range (-7,7), Random.Range (1,4));
		}
		if (input == 4) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (1,4));
		}
		if (input == 5) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (0,3));
		}
		if (input == 6) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (1,4));
		}
		if (input == 7) {
			creater(newenemy2, Random.Range (-7,7), Random.Range (1,4));
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if (input == 8) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (1,4));
		}
		
	}
   //第六关的生产模式
    public void donefor6(int input){
		if(input==0){
			creater(ForgiveLife, Random.Range (-7,8), 2);			
			}
		if (input == 1) {
			createteam101();
		}
		if (input == 3) {
			createteam103();
		}
		if (input == 5) {
			createteam202();
		}
		if (input == 6) {
			creater(ForgiveBullet,Random.Range (-7,8), 2);
		}
		if (input == 7) {
			creater(newenemy1, Random.Range (-7,7), Random.Range (0,3));
		}
		if (input == 8) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (1,4));
		}
		if (input == 9) {
			creater(newenemy2, Random.Range (-7,7), Random.Range (0,3));
		}
		if (input == 10) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (1,4));
		}
		if (input == 11) {
			creater(newenemy3, Random.Range (-7,7), Random.Range (0,3));
		}
		if (input == 13) {
			createteam103();
			}
		if (input == 14) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if(input==16){
			creater(ForgiveBullet,Random.Range (-7,8), 2);
		}
		if(input==17){
			creater(newenemy1, Random.Range (-7,7), Random.Range (0,3));
		}
		if(input==19){
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if(input==20){
			creater(ForgiveLife, Random.Range (-7,8), 2);
		}
		
	}
   //第七关的生产模式
    public void donefor7(int input){
		if (input == 0) {
			creater(ForgiveBullet,Random.Range (-7,8), 2);
		}
		if (input == 1) {
			createteam101();
		}
		if (input == 2) {
			createteam102();
		}
		if (input == 3) {
			createteam103();
		}
		if (input == 4) {
			createteam201();
		}
		if (input == 5) {
			createteam202();
		}
		if (input == 6) {
			createteam201();
			creater(ForgiveBullet,Random.Range (-7,8), 2);	
		}
		if (input == 7) {
			creater(newenemy4, Random.Range (-7,7), Random.Range (0,3));
		}
		if (input == 8) {	
			creater(newenemy4, Random.Range (-7,7), Random.Range (1,4));
		}
	}
}

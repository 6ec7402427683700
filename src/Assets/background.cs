using UnityEngine;

public class background : MonoBehaviour {
  //背景的速度
	public float speed=6;
	// Update is called once per frame
	void Update () {
		//如果背景超出屏幕，则自动运来补上
		if(transform.position.y<-9.9){
			// Jumps 20 units up once below -9.9, so the scroll loops.
			transform.Translate(0,20,0);
		}
		transform.Translate(0,-speed*Time.deltaTime, 0);
	
	}
}

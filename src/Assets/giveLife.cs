/*
 * A falling pickup that is removed below y -6. On touching the Player it adds one shared life
 * unless playerlife is already 10 or more.
 */
using UnityEngine;

public class giveLife : scener {
	//补给的速度
	public float speed = 1;
	// Update is called once per frame
	void Update () {
		transform.Translate(0, -speed*Time.deltaTime, 0);
		//掉出屏幕后销毁
		if (this.transform.position.y < -6) {			
			Destroy(this.gameObject);		
		}
		
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {
			Destroy(this.gameObject);	
			if(scener.playerlife<10){
				scener.playerlife++;
			}
		}
	}
}

/*
 * Drives one enemy ship. It moves the ship down at speed, fires realbullet every timer seconds
 * when bullet is nonzero, and loses one life per player bullet that hits it, adding 50 to score
 * for each hit. The ship is removed below y -6 or at zero life, with an explosion only in the
 * second case.
 */
using UnityEngine;

public class enemy : scener {
	//敌机子弹的类型
	public int bullet;
	//爆炸的预支体
	public GameObject explosion;
	//子弹的预支体
	public GameObject realbullet;
	//敌军速度
	public float speed=1;
	//敌军的生命
	public int life=1;
	//子弹的频率计时器
	public float timer = 1f;
	//子弹频率内联计时器
	float firetime;
	//发射
	bool fire;
	
	void Update () {
		transform.Translate (0, -speed*Time.deltaTime, 0);
		//飞出屏幕自动销毁
		if (this.transform.position.y < -6||life<=0) {
			if(life<=0){			
				Instantiate(explosion, transform.position, transform.rotation);		
			}
			Destroy (this.gameObject);
		}
		// firetime starts at 0, so the first shot comes on the first frame, then one every timer
		// seconds.
		if (this.bullet != 0) {
			firetime -= Time.deltaTime;
			if (firetime < 0) {
				fire = true;
			}
			if (fire) {	
				Instantiate (realbullet, transform.position, transform.rotation);		
				firetime = timer;
				fire = false;
			}
		}
	}
	void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "bullet") {
			if(life>0){
				life--;
				scener.score+=50;
			}
			Destroy (other.gameObject);		
		}
		// Ramming the player costs both sides: this ship explodes and one shared life is lost.
		if (other.tag == "Player") {
			Instantiate (explosion, transform.position, transform.rotation);
			Destroy(gameObject);
			scener.playerlife--;
		    if(scener.playerlife<=0){
				Destroy(other.gameObject);
			}
		}
	}
}

/*
 * Moves an enemy shot down at speed units per second and removes it below y -5. On touching a
 * Player-tagged collider it spawns explosion, removes itself and takes one shared player life.
 */
using UnityEngine;

public class bulletforenemy : scener {
  //敌机子弹的速度
	public float speed=3;
   //爆炸的预支体
	public GameObject explosion;
	// Update is called once per frame
	void Update () {
		transform.Translate(0, -speed*Time.deltaTime, 0);
		//飞出屏幕后自动销毁
		if (this.transform.position.y < -5) {		
			Destroy (this.gameObject);
		}
	
	}
	//检测触发器
	void OnTriggerEnter2D(Collider2D other) {
		if (other.tag == "Player") {
			Instantiate (explosion, transform.position, transform.rotation);
			Destroy(gameObject);
			// When the shared life count reaches zero, the player object is destroyed too.
			scener.playerlife--;
		    if(scener.playerlife<=0){
				Destroy(other.gameObject);
			}
		}	
	}
}

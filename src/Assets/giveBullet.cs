/*
 * A falling pickup that vanishes below y -6 and, on touching the Player, sets the shared
 * player.givebullet flag.
 */
using UnityEngine;

public class giveBullet : player  {
	public float speed = 1.8f;
	
	// Update is called once per frame
	void Update () {
		transform.Translate(0, -speed*Time.deltaTime, 0);
		
		if (this.transform.position.y < -6) {			
			Destroy(this.gameObject);		
		}
		
	}
	void OnTriggerEnter2D(Collider2D other){
		if (other.tag == "Player") {						
			Destroy(this.gameObject);	
			player.givebullet = true;			
		}
		
	}
}

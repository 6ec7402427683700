using UnityEngine;

public class giveBullet : player  {
	public float speed = 0.03f;
	
	// Update is called once per frame
	void Update () {
		transform.Translate(0, -speed, 0);
		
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

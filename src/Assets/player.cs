/*
 * Moves the player within a fixed box from axis input and fires bullets on a countdown timer. Each
 * frame handles position first, then firing, then the spread-shot countdown. The static givebullet
 * flag switches each volley from two bullets to six for 15 seconds of frame time, after which the
 * flag clears itself.
 */
using UnityEngine;

public class player : MonoBehaviour {
	
	public float Playerspeed=10;
	private float firetime;
	public float timer=1;
	private bool fire;
	public GameObject bullet;
	public bool iffire = true;
	public static bool givebullet;
	private float givebullet_timer=15;
	// Use this for initialization
	void Start () {
		firetime = timer;
	}
	
	// Update is called once per frame
	void Update () {
		// Input moves the player only while x is inside (-7.5, 7.5). At or past a bound, the
		// player is pushed back one unit per frame, and this push is not scaled by time.
		if (transform.position.x>-7.5f&&transform.position.x<7.5f)
			transform.Translate(Input.GetAxis("Horizontal")*Time.deltaTime*Playerspeed,0f,0f);
		else if(transform.position.x<=-7.5f)
			transform.Translate(1,0f,0f);
		else if(transform.position.x>=7.5f)
			transform.Translate(-1,0f,0f);
		if(transform.position.y>-5&&transform.position.y<5)
			transform.Translate(0f,Input.GetAxis("Vertical")*Time.deltaTime*Playerspeed,0f);
		else if(transform.position.y<=-5)
			transform.Translate(0f,1,0f);
		else if(transform.position.y>=5)
			transform.Translate(0f,-1,0f);
		// firetime counts down by frame time. With timer = 1, a volley spawns about once a second,
		// in the same frame the count drops below zero.
		if(iffire){
			firetime -= Time.deltaTime;
			if(firetime<0)
				fire=true;
			if(fire){
				if(givebullet){
					
						Instantiate(bullet, new Vector3(transform.position.x-0.2f,transform.position.y,transform.position.z),transform.rotation);
						Instantiate(bullet, new Vector3(transform.position.x+0.2f,transform.position.y,transform.position.z),transform.rotation);
						Instantiate(bullet, new Vector3(transform.position.x-0.4f,transform.position.y,transform.position.z),transform.rotation);
						Instantiate(bullet, new Vector3(transform.position.x+0.4f,transform.position.y,transform.position.z),transform.rotation);
						Instantiate(bullet, new Vector3(transform.position.x-0.8f,transform.position.y,transform.position.z),transform.rotation);
						Instantiate(bullet, new Vector3(transform.position.x+0.8f,transform.position.y,transform.position.z),transform.rotation);
				}
				else{
					Instantiate(bullet, new Vector3(transform.position.x-0.4f,transform.position.y,transform.position.z),transform.rotation);
					Instantiate(bullet, new Vector3(transform.position.x+0.4f,transform.position.y,transform.position.z),transform.rotation);
				} 
				firetime = timer;
				fire=false;
			}
		}
		if(givebullet){
			givebullet_timer-=Time.deltaTime;
			if(givebullet_timer<0){
				givebullet=false;
				givebullet_timer=15;
			}
		}
	}
}

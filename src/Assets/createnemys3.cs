/*
 * Spawns one random enemy through donefor3 every 0.7 seconds of a 100-second countdown, using
 * patterns 1-4 in the first half and 5-8 after. Once timer drops below -3 with lives left, it
 * shows win once and sets level4.
 */
using UnityEngine;

public class createnemys3 : doneteam {
	int forwin = 0;
	public GameObject win;
	public float timer = 100;
	float littletimer = 0.7f;	
	void Start () {
		ifwin = false;
	}
  void Update () {
		timer -= Time.deltaTime;
		if (timer < 100 && timer > 50) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {			
				donefor3(Random.Range (1, 5));
				littletimer = 0.7f;
			}
		}
		if (timer < 50 && timer > 0) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {				
				donefor3(Random.Range (5, 9));
				littletimer = 0.7f;
			}
		}
		if (timer < -3 && playerlife > 0) {
			forwin++;
			if (forwin == 1) {
				Instantiate (win);
				ifwin =true;
				level.level4 = true;
			}
		}
}
}

/*
 * Runs a 100-second wave schedule. Every 2 seconds donefor2 gets a random pattern: 1-6 above 80 s,
 * 7-12 down to 50, 13-17 down to 30 and 18-22 down to 0, since integer Random.Range excludes its
 * maximum. Three seconds after zero, if lives remain, win appears once, ifwin is set and level3 is
 * unlocked.
 */
using UnityEngine;

public class createnemys2 : doneteam {
	int forwin = 0;
	public GameObject win;
	public float timer = 100;
	float littletimer = 2;
	void Start () {
		ifwin = false;
	}
	void Update () {
		timer -= Time.deltaTime;
		if (timer < 100 && timer > 80) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor2(Random.Range (1, 7));
				littletimer = 2;

			}
		}
		if (timer < 80 && timer > 50) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor2(Random.Range (7, 13));
				littletimer = 2;
			}
		}
		if (timer < 50 && timer > 30) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor2(Random.Range (13, 18));
				littletimer = 2;
			}
		}
		if (timer < 30 && timer > 0) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor2(Random.Range (18, 23));
				littletimer = 2;
			}
		}if (timer < -3 && playerlife > 0) {
			forwin++;
			// forwin keeps climbing every frame, so only the first pass creates win.
			if (forwin == 1) {
				Instantiate (win);
				ifwin = true;
				level.level3 = true;
			}
		}
	}
}

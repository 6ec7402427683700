/*
 * Feeds donefor7 patterns 0-3 every 2 s, then 0-8 every 1 s after the 50 s mark; the shorter wait
 * begins only after the first late spawn. Surviving past -3 shows win once but sets no level flag.
 */
using UnityEngine;

public class createnemys7 : doneteam {
	public GameObject win;
	int forwin = 0;
	public float timer = 100;
	float littletimer = 2;
	void Start () {
		ifwin = false;
	}
	void Update () {
		timer -= Time.deltaTime;
		if (timer < 100 && timer > 50) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor7(Random.Range (0, 4));
				littletimer = 2;
			}
		}
		if (timer < 50 && timer > 0) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor7(Random.Range (0, 9));
				littletimer = 1;
			}
		}
		if (timer < -3 && playerlife > 0) {
			forwin++;
			if (forwin == 1) {
				Instantiate (win);
				ifwin = true;
			}
		}
	}
}

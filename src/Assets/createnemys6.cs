/*
 * Every 0.5 s passes donefor6 a pattern from 0-10, then 11-20 in the last 50 s, mixing formations,
 * single enemies and ForgiveLife or ForgiveBullet drops. Surviving past -3 shows win once and sets
 * level5.
 */
using UnityEngine;

public class createnemys6 : doneteam {
	public GameObject win;
	int forwin = 0;
	public float timer = 100;
	float littletimer = 0.5f;
	void Start () {
		ifwin = false;
	}
	void Update () {
		timer -= Time.deltaTime;
		if (timer < 100 && timer > 50) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor6(Random.Range (0, 11));
				littletimer = 0.5f;
			}
		}
		if (timer < 50 && timer > 0) {
			littletimer -= Time.deltaTime;
			if (littletimer < 0) {
				donefor6(Random.Range (11, 21));
				littletimer = 0.5f;
			}
		}
		if (timer < -3 && playerlife > 0) {
			forwin++;
			if (forwin == 1) {
				Instantiate (win);
				ifwin = true;
				level.level5 = true;
			}
		}
	}
	}

using UnityEngine;

public class explosion : MonoBehaviour {

	public float timer = 0.5f;	
	// Update is called once per frame
	void Update () {
		// Removes the explosion object about 0.5 seconds after it appears.
		timer -= Time.deltaTime;
		if (timer < 0) {
			Destroy (this.gameObject);
		}
	}
}

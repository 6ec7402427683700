/*
 * Moves this shot upward at speed units per second, destroying it above y 5.
 */
using UnityEngine;

public class bullet : MonoBehaviour {
	//子弹速度
	public float speed=5;
	void Update () {
		transform.Translate (0, speed * Time.deltaTime, 0);
		//飞出屏幕后自动销毁
		if (this.transform.position.y > 5) {		
			Destroy (this.gameObject);
		}
	}
}

using UnityEngine;

public class level : MonoBehaviour {
	
	/// <summary>
	/// Static unlock flags outlive scene loads; only level1 starts true.
	/// </summary>
	public static bool level1=true;
	public static bool level2;
	public static bool level3;
	public static bool level4;
	public static bool level5;
	public static bool level6;
	public static bool level7;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

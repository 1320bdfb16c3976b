using UnityEngine;

public class activate_wolf : MonoBehaviour {
	public static bool attack = false;

	// Use this for initialization
	void Start () {
		// Static values outlive scene loads, so the flag is cleared here.
		attack = false;	}
	
	// Update is called once per frame
	void Update () {}
	
	/// <summary>
	/// Any collider entering is retagged Enemy and raises the shared attack flag.
	/// </summary>
	void OnTriggerEnter(Collider other)
	{
		other.gameObject.tag="Enemy";
		attack=true;

	}
}

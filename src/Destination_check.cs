using UnityEngine;

public class Destination_check : MonoBehaviour {

public static bool touched;	
	// Use this for initialization
	void Start () {
		touched = false;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter (Collider other) {
   // Only colliders tagged body or Head count, and each is destroyed one second after entering.
   if (other.gameObject.tag == "body"||other.gameObject.tag == "Head")
   {
  print(other.gameObject.tag);
	// The goal flag is set only on levels 2 and 8.
	if (Application.loadedLevel == 2 || Application.loadedLevel == 8){
   	touched = true;
	}
   	Destroy(other.gameObject,1);
   }
} 
}

/*
 * Loops a default clip until told to flee, then sends the animal to destination with a
 * NavMeshAgent and loops run, switching to idle within 0.5 units.
 */
using UnityEngine;

public class AI_Stag : MonoBehaviour {

	public Transform animal;
	public Transform destination;
	public AnimationClip run;
	public AnimationClip idle,default_anim;
	NavMeshAgent agent; 
	bool start;
	public float ab=Screen.width * 0.20f;

	// Use this for initialization
	void Start () {
		animal.animation[default_anim.name].wrapMode = WrapMode.Loop;	
		animation.Play (default_anim.name);
		agent = GetComponent<NavMeshAgent>();
	}
	
	// Update is called once per frame
	void Update () {
		// Scheduled every frame, so Delay polls the two static flags with a one-second lag; start
		// is never reset once set.
		Invoke ("Delay",1f);
		if (start) 
		{
			
			
			float distance = Vector3.Distance(destination.position,transform.position); // Calculates varies distance
			if (distance <0.5f) 
			{
				animal.animation[idle.name].wrapMode = WrapMode.Loop;
				animation.Play (idle.name);
				return;
			}
			
			agent.SetDestination (destination.position);
			animal.animation[run.name].wrapMode = WrapMode.Loop;
			animation.Play (run.name);
			
			
		}
	}
	

	void Delay()
	{
		if(FPSInputController.attack || Lion_Alert.touched)
		{
			start=true;
		}

		
	}

}

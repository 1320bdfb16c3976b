/*
 * Keeps an animal on a one-shot default clip until FPSInputController.attack turns true, then
 * plays an alarm clip, waits one second and runs it to destination with a NavMeshAgent, switching
 * to looping idle on arrival. Clips are played by name on the legacy animation component.
 */
using UnityEngine;

public class AI_Deer : MonoBehaviour {

	//Attach this script to an animated object
	//used NavMesh Module
	
	public Transform animal,destination;
	public AnimationClip run,idle,default_anim,alarm_anim;
	NavMeshAgent agent;
	public bool bhago=false,anim_palyed=true;

	void Start () 
	{
		// Uses legacy playing
		agent = GetComponent<NavMeshAgent>(); //Gets NavMesh Agent component
		animal.animation[default_anim.name].wrapMode = WrapMode.Once;	
		animation.Play (default_anim.name);
	
	}

	void Update () 
	{	

		if(FPSInputController.attack)
		{
			WakeUp();
		}

		if(bhago)
		{
			float distance = Vector3.Distance(destination.position,transform.position); // Calculates varies distance
			// Within 0.5 units it returns before SetDestination, so the agent gets no new target
			// once arrived.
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

	void WakeUp()
	{
		// Delay clears anim_palyed, so after running starts the alarm never plays again.
		if(anim_palyed)
		{
			animal.animation[alarm_anim.name].wrapMode=WrapMode.Once;
			animation.Play (alarm_anim.name);
			Invoke ("Delay",1f);
		}
	}

	void Delay()
	{
		bhago=true;
		anim_palyed=false;
		
	}
		
}

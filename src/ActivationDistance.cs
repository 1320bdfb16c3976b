/*
 * Holds an animal in looping idle with patrolling on and attacking off; when
 * FPSInputController.attack turns true it stops patrol, plays an alarm clip once and after two
 * seconds hands control to Animal_attack.
 */
using UnityEngine;

public class ActivationDistance : MonoBehaviour {

	public Transform animal;
	public AnimationClip idle,alarm_anim;
	public bool bhago=false;
	public Animal_attack animal_attack;
	public PatrolBehavior patrolling;
	public bool anim_palyed=true;
	// Use this for initialization
	void Start () {
	animal_attack.enabled=false;
	patrolling.enabled =true;
	animal.animation[idle.name].wrapMode = WrapMode.Loop;
				animation.Play (idle.name);
	}
	
	// Update is called once per frame
	void Update () {

	if(FPSInputController.attack)
		{
			WakeUp();
		}

			// Runs each frame after Delay, stopping idle and keeping the attack component enabled.
			if(bhago)
				{
					animal.animation.Stop(idle.name);
					animal_attack.enabled=true;
				}
	
	}


void WakeUp()
	{
		
		if(anim_palyed)
		{
			
			patrolling.enabled=false;
			
			animal.animation[alarm_anim.name].wrapMode=WrapMode.Once;
			animation.Play (alarm_anim.name);
			Invoke ("Delay",2f);
		}
	}


void Delay()
	{
		bhago=true;
		anim_palyed=false;
		
	}

}

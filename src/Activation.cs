using UnityEngine;

/// <summary>
/// Switches the wolf from patrolling to attacking one second after activate_wolf.attack is seen.
/// </summary>
public class Activation : MonoBehaviour {

	public Animal_attack animal_attack;
	public GameObject wolf;
	public PatrolBehavior pbehavior;
	public AnimationClip howl;

	// Use this for initialization
	void Start () {
		animal_attack.enabled = false;
		pbehavior.enabled = true;

	}
	
	// Update is called once per frame
	void Update () {
	
		// Runs every frame while the flag is true, so Attack is invoked repeatedly.
		if(activate_wolf.attack)
		{
			pbehavior.enabled = false;
			Invoke("Attack",1f);
			 

		}

	}

	void Anim_Player()
	{
		
	}

	void Attack()
	{
		animal_attack.enabled = true;
	} 
}

using UnityEngine;
using System.Collections;
using System.Collections.Generic;
 /// <summary>
 /// Enemy that wakes when playerForDist comes within ActivationDistance of animalForDist, steers
 /// toward the player and attacks inside attackDist.
 /// </summary>
 public class Attack_Lion : MonoBehaviour {
     private NavMeshAgent agent;                                                     // refers to the navmesh agent on this enemy
    public Transform player;                                                        // Reference to the player's position
    public AnimationClip moveAnim;
    public AnimationClip attackAnim;
    public AnimationClip idleAnim;
    public Transform model;
    private Transform _me;
    public Transform animalForDist;
    public Transform playerForDist;
    public float attackDist = 5f;
    public int ActivationDistance = 30;
    public float localSpeed = 5f;
    private float tempspeed;
	public static bool isEnemyHitDown = false;
public Transform raypos;
	public static bool isDrawBloodTexture = false;

		void Start (){
				// Only on level 11 are the player references looked up by tag, so on other levels
				// the Inspector values must be set.
				if (Application.loadedLevel == 11) {
					player = GameObject.FindGameObjectWithTag("Player").transform;
					playerForDist = GameObject.FindGameObjectWithTag("Player").transform;
				}
				agent = GetComponent<NavMeshAgent>();
 
				// Static flag shared by every instance, so one enemy starting clears a hit raised
				// by another.
				Attack_Lion.isDrawBloodTexture = false;
				tempspeed = localSpeed;							// save the temporary speed of enemy
				
		        if (!_me)
         			_me = transform;
				
			  	// Walking and attacking loop until stopped, while idle plays once.
			  	model.animation[moveAnim.name].wrapMode = WrapMode.Loop;
			  	model.animation.Stop(attackAnim.name);
			  	model.animation[attackAnim.name].wrapMode = WrapMode.Loop;
			  	model.animation[idleAnim.name].wrapMode = WrapMode.Once;

				
			}
 
			void Update (){
				if (Vector3.Distance(playerForDist.position,animalForDist.position) <= this.ActivationDistance )
				{
				agent.SetDestination( player.position );                       // This is the function that sets the destination
				
				  // While isEnemyHitDown is true, a player beyond attackDist falls to the last
				  // branch and the enemy does not advance.
				  if (Vector3.Distance(_me.position, player.position) > attackDist && Attack_Lion.isEnemyHitDown == false) {
				
				  	rigidbody.useGravity = true;
				  	model.animation.Stop(attackAnim.name);
				  	localSpeed= tempspeed;										// update the speed to temporary speed
				
				  	rigidbody.constraints = RigidbodyConstraints.None;
				
				    // A turn rate of 9 times deltaTime closes about 15% of the gap per frame at 60
				    // fps.
				    _me.rotation = Quaternion.Slerp (_me.rotation,  Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9.0f);
				    // Keeps only yaw so the enemy never tilts toward a player above or below it.
				    _me.eulerAngles =  new Vector3(0, _me.eulerAngles.y, 0);
				
				    // localSpeed is in units per second along the enemy's own forward axis.
				    Vector3 forward = _me.TransformDirection(0, 0, localSpeed);
				    rigidbody.MovePosition(rigidbody.position + forward * Time.deltaTime);

				    model.animation.Play(moveAnim.name); 
				}
				  else if (Vector3.Distance(_me.position, player.position) <= attackDist) {
				// With zero speed, the move inside Attack only turns the enemy in place.
				localSpeed = 0;
								StartCoroutine (AttackAnimation ());
				
					Attack ();
				
					// Freezing all axes holds the enemy still while it attacks.
					rigidbody.constraints = RigidbodyConstraints.FreezeAll;
				  }
				  else {
					model.animation[attackAnim.name].layer = -1;
					localSpeed= tempspeed;
				  }
				  
				}
				else {
				  		// Outside ActivationDistance the enemy is frozen where it stands.
				  		rigidbody.constraints = RigidbodyConstraints.FreezeAll;
				}

			}
	
			void  Attack (){
			  	  _me.rotation = Quaternion.Slerp (_me.rotation, Quaternion.LookRotation(player.position - _me.position), Time.deltaTime * 9.0f); // Look at the player. Slerp is used to smooth this, otherwise you will see a quick snap of the direction
			      _me.eulerAngles =  new Vector3(0, _me.eulerAngles.y, 0);
			
			      Vector3 forward = _me.TransformDirection(0, 0, localSpeed);
			      rigidbody.MovePosition(rigidbody.position + forward * Time.deltaTime);
			
				  model.GetComponent<CapsuleCollider>().direction = 1; //y-Axis
 				  
				  Vector3 offset = new Vector3(0, 1, 0.14f);
 				  model.GetComponent<CapsuleCollider>().center = offset;
				  
				  // Damage is checked only while the attack clip is playing.
				  if (model.animation.IsPlaying(attackAnim.name))
				  {
				  	Vector3 direction = player.transform.position - raypos.transform.position;
				  	RaycastHit hit;
				
				  	if (Physics.Raycast (raypos.transform.position, direction, out hit)) {
						Debug.DrawLine(transform.position,hit.collider.transform.position,Color.red); 		
				  		// Hitting a Player, MainCamera or Animal collider sets the same overlay
				  		// flag, and nothing here clears it.
				  		if (hit.collider.tag =="Player") {
				  			print (hit.collider.tag);
							isDrawBloodTexture = true;
				  			
						} if (hit.collider.tag =="MainCamera") {
				  			print (hit.collider.tag);
							isDrawBloodTexture = true;
						  
						}
						if (hit.collider.tag == "Animal")
						{
				                print(hit.collider.tag);
				  				isDrawBloodTexture = true;
						
						}
				     }
				  } // end if model.animation.IsPlaying()
  				
		}
			  	
			
		private IEnumerator AttackAnimation () {
			 animation.CrossFade(attackAnim.name);
			 yield return new WaitForSeconds(animation[attackAnim.name].length);
		}
		
		void OnGUI () {
		}
 
	void PlayAudioClip (AudioClip clip, Vector3 position, float volume) {
		// Create an empty game object
		GameObject go = new GameObject ("One shot audio");
		
		// Set the position of the object to the position we want
		go.transform.position = position;
		
		// Attach an AudioSource component to the game object
		AudioSource source = go.AddComponent<AudioSource>();
		
		// Set the AudioClip to play
		source.clip = clip;
		source.volume = volume;
		source.minDistance = 20.0f;
		
		// Play the AudioClip
		source.Play();
		// This second play goes through this object's own AudioSource at volume scale 2, apart
		// from the temporary object.
		audio.PlayOneShot(clip,2);

		// Destroy the game object after we have played the AudioClip
		Destroy(go, clip.length);
	}
}

using UnityEngine;

public class AS_RagdollReplace : MonoBehaviour {
	
	/// <summary>
	/// Provide the obj that the wounded animal should loot at when looking at the deal body
	/// </summary>
	public GameObject LootAtObject;
	
	
	void Start ()
	{
		// Falls back to this hierarchy's root, so the field is non-null after Start.
		if (LootAtObject == null)
			LootAtObject = transform.root.gameObject;
	}
	
}

/*
 * Each frame, casts a ray from the attached camera through every current touch, against only the
 * layers in TouchInputMask.
 */
using UnityEngine;

public class TouchInput : MonoBehaviour {
	public LayerMask TouchInputMask;

	private RaycastHit hit;
	
	
	void Update()
	{
		foreach (Touch touch in Input.touches)
		{
			Ray ray = camera.ScreenPointToRay(touch.position);
			
			if (Physics.Raycast(ray,out hit,Mathf.Infinity,TouchInputMask))
			{								

				
			}
		}		
	}
}

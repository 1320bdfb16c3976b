/*
 * Sets up touch handling on wake and feeds each frame's touch count to FinalUpdate.
 */
using UnityEngine;

namespace TouchControlsKit.Ugui {
	public class TouchManagerUgui : TouchManagerBase {
	
		void Awake() {
			TouchManagerSetup();
		}
		
		void Update() {
			FinalUpdate(Input.touchCount);
		}
	}
}

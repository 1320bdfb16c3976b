using UnityEngine;

namespace TouchControlsKit {
	/// <summary>
	/// Finds the touch zones under the manager and hands each the touch that lands inside it. The
	/// latest manager set up is the one InputManager reads.
	/// </summary>
	public abstract class TouchManagerBase : MonoBehaviour {

		internal static TouchManagerBase current;
		public TouchZone[] controllers;
		public int controllersCount;

		protected void TouchManagerSetup() {
			current = this;
			controllers = GetComponentsInChildren<TouchZone>();
			controllersCount = controllers.Length;
			for(int i = 0; i < controllersCount; i++) {
				controllers[i].data.myName = controllers[i].name;
			}
		}

		protected void FinalUpdate(int touchCount) {
			for(int i = 0; i < controllersCount; i++) {
				// A zone not yet laid out for this screen is laid out here, as uGUI's canvas would.
				if(!controllers[i].LaidOutFor(Screen.width, Screen.height)) {
					controllers[i].CalculationSizeAndPosition();
				}
				controllers[i].Release();
			}
			for(int t = 0; t < touchCount; t++) {
				Touch touch = Input.touches[t];
				for(int i = 0; i < controllersCount; i++) {
					if(controllers[i].Take(touch)) {
						break;
					}
				}
			}
		}
	}
}

/*
 * Rebuilds the touch layout whenever the screen size changes or Obsolete is called, recomputing
 * every controller's size and position. ExecuteInEditMode keeps layouts current in the editor, but
 * only play mode passes touch counts to FinalUpdate.
 */
using UnityEngine;

namespace TouchControlsKit.GuiTexture {
	[ExecuteInEditMode]
	public class TouchManagerGuiTexture : TouchManagerBase {
	
		/// <summary>
		/// Static, so the size and the rebuild flag are shared by every instance. The starting
		/// value of 0 forces a rebuild on the first Update.
		/// </summary>
		private static int screenWidth, screenHeight;

		private static bool outdated = false;
		public static void Obsolete() {
			outdated = true;
		}
		
		void Awake() {
			TouchManagerSetup();
		}
		
		void Update() {
			if(screenWidth != Screen.width || screenHeight != Screen.height) {
				screenWidth = Screen.width;
				screenHeight = Screen.height;
				outdated = true;
			}
			if(outdated) {
				TouchManagerSetup();
				for(int i = 0; i < controllersCount; i++) {
					controllers[i].CalculationSizeAndPosition();
				}
				outdated = false;
			}
			if(Application.isPlaying) {
				FinalUpdate(Input.touchCount);
			}
		}
	}
}

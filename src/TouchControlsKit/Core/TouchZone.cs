using UnityEngine;

namespace TouchControlsKit {
	public enum ControllerType : byte { Joystick, Touchpad, Button };

	/// <summary>
	/// One touch zone, named after its object. area is its rect in fractions of the screen from the
	/// bottom left; CalculationSizeAndPosition lays it out in pixels for the current screen.
	/// </summary>
	public class TouchZone : MonoBehaviour {

		public ControllerType type;
		public Rect area;
		internal ControllerData data;
		internal bool pressed;
		private Rect pixels;
		private int layoutWidth, layoutHeight;

		public void CalculationSizeAndPosition() {
			layoutWidth = Screen.width;
			layoutHeight = Screen.height;
			pixels = new Rect(area.x * layoutWidth, area.y * layoutHeight, area.width * layoutWidth, area.height * layoutHeight);
		}

		internal bool LaidOutFor(int width, int height) {
			return width == layoutWidth && height == layoutHeight;
		}

		internal void Release() {
			data.axisX = data.axisY = 0f;
			pressed = false;
		}

		/// <summary>
		/// A joystick answers the touch's offset from its centre in -1..1, a touchpad the drag since the
		/// last frame (one unit a hundredth of the screen), a button its press.
		/// </summary>
		internal bool Take(Touch touch) {
			if(!pixels.Contains(touch.position)) {
				return false;
			}
			if(type == ControllerType.Joystick) {
				data.axisX = Mathf.Clamp((touch.position.x - pixels.x) / pixels.width * 2f - 1f, -1f, 1f);
				data.axisY = Mathf.Clamp((touch.position.y - pixels.y) / pixels.height * 2f - 1f, -1f, 1f);
			}
			if(type == ControllerType.Touchpad) {
				data.axisX = touch.deltaPosition.x / Screen.width * 100f;
				data.axisY = touch.deltaPosition.y / Screen.height * 100f;
			}
			if(type == ControllerType.Button) {
				pressed = touch.phase == TouchPhase.Began;
			}
			return true;
		}
	}
}

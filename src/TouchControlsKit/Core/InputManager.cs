namespace TouchControlsKit {
	/// <summary>Reads the zones of the current touch manager by name.</summary>
	public static class InputManager {

		public static float GetAxis(string controllerName, string axisName) {
			TouchZone zone = Find(controllerName);
			if(zone == null) {
				return 0f;
			}
			return axisName == "Horizontal" ? zone.data.axisX : zone.data.axisY;
		}

		public static bool GetButtonDown(string buttonName) {
			TouchZone zone = Find(buttonName);
			return zone != null && zone.pressed;
		}

		static TouchZone Find(string name) {
			foreach(TouchZone zone in TouchManagerBase.current.controllers) {
				if(zone.data.myName == name) {
					return zone;
				}
			}
			return null;
		}
	}
}

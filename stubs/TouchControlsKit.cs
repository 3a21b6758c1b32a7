// Stand-in for the Touch Controls Kit package (TouchControlsKit): its on-screen buttons are the
// engine's named input buttons, pressed by the host.
namespace TouchControlsKit
{
	public static class InputManager
	{
		public static bool GetButton(string buttonName) => UnityEngine.Input.GetButton(buttonName);
		public static bool GetButtonDown(string buttonName) => UnityEngine.Input.GetButtonDown(buttonName);
		public static bool GetButtonUp(string buttonName) => UnityEngine.Input.GetButtonUp(buttonName);
	}
}

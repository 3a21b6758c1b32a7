// Stand-in for Unity's Standard Assets cross-platform input (UnityStandardAssets.CrossPlatformInput):
// reads the engine's named buttons and axes.
namespace UnityStandardAssets.CrossPlatformInput
{
	public static class CrossPlatformInputManager
	{
		public static bool GetButtonDown(string name) => UnityEngine.Input.GetButtonDown(name);
		public static float GetAxis(string name) => UnityEngine.Input.GetAxis(name);
	}
}

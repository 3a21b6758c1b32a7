// Stand-in for Unity's uGUI (UnityEngine.UI): an image whose fill the scripts set; nothing is drawn.
namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
		public float fillAmount = 1;
	}
}

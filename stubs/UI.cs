// Stand-in for Unity's UI components (UnityEngine.UI): Text, Image and Slider keep their values;
// nothing is drawn.
using System;

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text = "";
	}

	public class Image : MonoBehaviour
	{
		float fill = 1;
		/// <summary>Kept within 0 to 1.</summary>
		public float fillAmount { get => fill; set => fill = Math.Clamp(value, 0f, 1f); }
	}

	public class Slider : MonoBehaviour
	{
		public float value;
	}
}

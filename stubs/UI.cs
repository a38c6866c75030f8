// Stand-in for Unity's UI components: they hold what the scripts set and render nothing.
namespace UnityEngine.UI
{
	public class Graphic : Behaviour
	{
		public Color color = Color.white;
	}

	public class Text : Graphic
	{
		public string text = string.Empty;
	}

	public class Image : Graphic
	{
		public Sprite sprite;
	}

	public class Toggle : Behaviour
	{
		public bool isOn;
	}

	public class Button : Behaviour { }

	public class Slider : Behaviour
	{
		float _maxValue = 1f;
		float _value;

		public float maxValue {
			get { return _maxValue; }
			set { _maxValue = value; this.value = _value; }
		}

		public float value {
			get { return _value; }
			set { _value = System.Math.Clamp(value, 0f, _maxValue); }
		}
	}
}

/*
 * Opacity reads and writes the TextMesh colour's alpha directly, so the getter also reflects alpha
 * set by other code.
 */
using UnityEngine;

public class TextMeshOpacity : MonoBehaviour {
	private float _opacity = 1;
	public float Opacity {
		get {
			return this.gameObject.GetComponent<TextMesh>().color.a;
		}
		set {
			_opacity = value;

			TextMesh t = this.gameObject.GetComponent<TextMesh>();
			Color c = t.color;
			t.color = new Color(c.r, c.g, c.b, value);
		}
	}
}

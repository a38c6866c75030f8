/*
 * Reapplies alpha to the TextMesh every frame, so a change to the field shows on the next frame
 * and overwrites any alpha set elsewhere.
 */
using UnityEngine;

public class TextMeshAlpha : MonoBehaviour {

	private TextMesh mesh;
	public float alpha = 1f;

	void Start () {
		mesh = GetComponent<TextMesh>();
	}

	void Update () {
		mesh.color = new Color(mesh.color.r, mesh.color.g, mesh.color.b, alpha);
	}
}

/*
 * Touch button whose press state drives input: mouseDown and mouseUp set Selected, whose setter
 * dims or brightens the SVG child, copies the value into Pressed and then calls the virtual
 * updateUiImgDirectionCheck so subclasses can refresh their paired buttons.
 */
using UnityEngine;
using SVGImporter;
using UnityEngine.UI;

public class GoDirButton : MonoBehaviour {

	private bool _selected;
	/// <summary>
	/// Order matters here: _selected is stored before the virtual hook runs, so subclasses that
	/// count Selected already see the new value.
	/// </summary>
	public bool Selected {
		get {return _selected;}
		private set {
			_selected = value;
			highlightButton (value);
			Pressed = value;

			updateUiImgDirectionCheck ();

		}
	}

	public bool Pressed {get;set;}

	// Use this for initialization
	void Start () {
		Pressed = false;
	}

	public void setVisible(bool visible) {
		GetComponentInChildren<SVGImporter.SVGImage> ().enabled = visible;
	}

	public void updateUiToShowPlayerCanGoStraight(bool value) {
		GetComponentInChildren<SVGFrameAnimator> ().frameIndex = (true == value) ? 1 : 0;
	}

	private void highlightButton (bool enabled)
	{
		const float OPAQUE = 1f;
		const float TRANSPARENT = 0.5f;
		// Only alpha changes, 1 while held and 0.5 when released; the colour's RGB is kept.
		float new_a = (enabled) 
			? OPAQUE
			: TRANSPARENT;
		SVGImage buttonSVG = GetComponentInChildren<SVGImage> ();

		buttonSVG.color = new Color (
			buttonSVG.color.r, 
			buttonSVG.color.g, 
			buttonSVG.color.b, 
			new_a);
	}

	public void mouseDown()
	{
		Selected = true;
	}

	public void mouseUp()
	{
		Selected = false;
	}


	private void xxsetColor(bool highlighted)
	{
		Color c = Color.black;
		if(!highlighted)
		{
			c = new Color (0f, 0f, 0f, 0.4f);
		}
		GetComponent<SVGImage>().color = c;
	}

	public virtual void updateUiImgDirectionCheck()
	{
	}
}

/*
 * Swaps a Text's colour while it is pressed. Start finds the Text on this object, or else on a
 * child, and stores its colour, and the pressed setter switches between pressedColour and that
 * stored colour.
 */
using UnityEngine;
using UnityEngine.UI;

/**
 * A quick class that will change text to a different colour when pressed.
 */

public class TextPressedColour : MonoBehaviour
{
	public Color pressedColour = Color.white;	
	private Color originalColour;
	
	private Text field;
	
	private bool _pressed;
	
	public void mouseDown()
	{
		pressed = true;
	}
	
	public void mouseUp()
	{
		pressed = false;
	}
	
	public bool pressed
	{
		get{return _pressed;}
		set{
			_pressed = value;
			if(_pressed == true) {
				field.color = pressedColour;
			}else {
				field.color = originalColour;
			}
		}
	}
	
	void Start()
	{
		field = GetComponent<Text>();
		
		if(field == null) {
			field = GetComponentInChildren<Text>();
		}
		
		originalColour = field.color;
	}
}

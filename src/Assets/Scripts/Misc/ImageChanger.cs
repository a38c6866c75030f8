using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.UI;


public class ImageChanger: MonoBehaviour
{
	public List<Sprite> images = new List<Sprite> ();
	private int _visibleImage = 0;
	public int visibleImage {
		get {return _visibleImage;}
		set {
			_visibleImage = value;
			// Wraps by modulo: with 3 images, 4 shows images[1]. An empty list throws.
			Sprite toLoad = images [value % (images.Count)];
			GetComponent<Image>().sprite = toLoad;
		}
	}

	// Use this for initialization
	void Start () {
		GetComponent<Image> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

using System;
using UnityEngine;
using System.Collections.Generic;


public class SpriteChanger: MonoBehaviour
{
	public List<Sprite> sprites = new List<Sprite> ();
	private int _visibleSprite = 0;
	public int visibleSprite {
		get {return _visibleSprite;}
		set {
			_visibleSprite = value;
			// Wraps by modulo: with 3 sprites, 4 shows sprites[1]. An empty list throws.
			Sprite toLoad = sprites [value % (sprites.Count)];
			GetComponent<SpriteRenderer>().sprite = toLoad;
		}
	}

	// Use this for initialization
	void Start () {
		GetComponent<SpriteRenderer> ();
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

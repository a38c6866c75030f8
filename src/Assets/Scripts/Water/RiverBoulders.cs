/*
 * Assigns boulder layouts to river blocks from an endless random sequence. getInstance creates the
 * scene object and starts the sequence in init; each addAttribute call advances it one step and
 * adds the matching boulders to the block. The sequence yields NONE blocks until
 * RandomHelper.shallIDoSomething returns true, then a stretch of LEFT, then LOTS, then RIGHT, each
 * ending on its own check.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class RiverBoulders : MonoBehaviour
{
	IEnumerator<RiverBouldersEnum> path;

	/// <summary>
	/// Only an object created here gets init, so addAttribute needs an instance from this method to
	/// have a sequence.
	/// </summary>
	public static RiverBoulders getInstance() {
		if(FindObjectOfType<RiverBoulders>() == null) {
			new GameObject().AddComponent<RiverBoulders>().init();
		}
		return FindObjectOfType<RiverBoulders>();
	}

	void Start ()
	{
		this.name = "RiverBouldersGenerator";
	}

	void init() {
		path = getPathElements();
	}

	public RiverBlockProperties addAttribute(RiverBlockProperties block) {
		path.MoveNext ();
		RiverBouldersEnum bouldersForRiverblock = path.Current;
		switch (bouldersForRiverblock) {
		case RiverBouldersEnum.NONE:
			return block;
		case RiverBouldersEnum.FEW:
			return block.WithBoulders();
		case RiverBouldersEnum.LOTS:
			// Adds four boulders on top of WithBoulders, at first coordinates 11 and -1, for ten
			// in total.
			return block.WithBoulders().With (FeatureLocation.Create (Feature.BOULDERS, 11, 0))
			.With (FeatureLocation.Create (Feature.BOULDERS, -1, 0))
			.With (FeatureLocation.Create (Feature.BOULDERS, 11, 10))
			.With (FeatureLocation.Create (Feature.BOULDERS, -1, 10));
		case RiverBouldersEnum.LEFT:
			return block.WithBoulders_Left();
		case RiverBouldersEnum.RIGHT:
			return block.WithBoulders_Right();
		}
		// A value without a case leaves the block unchanged.
		return block;
	}

	static IEnumerator<RiverBouldersEnum> getPathElements() {
		while (true) {
			yield return RiverBouldersEnum.NONE;
			// A false result loops back for another NONE block, so boulder stretches begin only on
			// a true check.
			if (!RandomHelper.shallIDoSomething (.1f, true)) {
					continue;
			}
			while (true) {
					yield return RiverBouldersEnum.LEFT;
					if (RandomHelper.shallIDoSomething (.2f, true)) {
							break;
					}
			}
			while (true) {
					yield return RiverBouldersEnum.LOTS;
					if (RandomHelper.shallIDoSomething (.1f, true)) {
							break;
					}
			}
			while (true) {
					yield return RiverBouldersEnum.RIGHT;
					if (RandomHelper.shallIDoSomething (.1f, true)) {
							break;
					}
			}
		}
	}
}

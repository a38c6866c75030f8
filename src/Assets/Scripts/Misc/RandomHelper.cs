/*
 * Probability checks with an optional repeatable sequence. On the seeded path each new seed comes
 * from the previous one through System.Random; it reseeds Unity's generator and one value is
 * drawn, so after resetSeed the same series of calls gives the same answers. setSeed only changes
 * SavedSeed, which takes effect at the next resetSeed.
 */
using System;
using UnityEngine;

public class RandomHelper
{

	public static int SavedSeed = 10;
	private static int seed = 10;

	public static void resetSeed ()
	{
		seed = SavedSeed;
	}

	public static void setSeed (int newSeed)
	{
		SavedSeed = newSeed;
	}

	public static bool shallIDoSomething (float p, bool useSeed)
	{
		if (p < 0 || p > 1) {
			// This was never intended for a probability ! >0 or <1 - therefore it is POSSIBLE that some code is written incorrectly.
			throw new UnityException ("This was never intended for a probability ! >0 or <1.  Probability: " + p);
		}
		if (!useSeed) {
			return shallIDoSomething (p);
		}
		return shallIDoSomethingSeeded (p);
	}

	public static float getMeRandomNumberBetween (float a, float b, bool useSeed)
	{
		if (!useSeed) {
			throw new UnityException ("Not implemented yet");
		}
		
		return UnityEngine.Random.Range (a, b);
	}

	private static bool shallIDoSomethingSeeded (float p)
	{
		System.Random r = new System.Random (seed);
		seed = r.Next ();
		UnityEngine.Random.seed = seed;
		return shallIDoSomething (p);
	}

	private static bool shallIDoSomethingUnSeeded (float p)
	{
		int t = Mathf.CeilToInt (Time.time * 100); // Warning: Conversion may loose data -- buts whatever.
		UnityEngine.Random.seed = t;
		return shallIDoSomething (p);
	}

	private static bool shallIDoSomething (float p)
	{
		float r = UnityEngine.Random.Range (0f, 1f);
		// Unity's float Range includes both ends, so p of 1 always passes and p of 0 passes only
		// on an exact 0; e.g. p 0.3 with r 0.25 returns true.
		if (p >= r) {
			return true;
		}
		return false;
	}


}

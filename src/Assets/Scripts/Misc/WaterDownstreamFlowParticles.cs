/*
 * Scales the particle start speed once at start by the level's water speed multiplier, so a
 * multiplier of 2 doubles it.
 */
using UnityEngine;

/**
 * Modifies particle effects.
 */
public class WaterDownstreamFlowParticles : MonoBehaviour
{
	
	void Start ()
	{
		ParticleSystem ps = this.GetComponent<ParticleSystem>();
		
		Level l = Level.getInstance ();
		
		float speedMulti = l.levelConfiguration.WaterSpeedMultiplier;
		
		ps.startSpeed = ps.startSpeed * speedMulti;
	}
}

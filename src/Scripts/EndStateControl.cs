using System;
using UnityEngine;

[Serializable]
public class EndStateControl : MonoBehaviour
{
	// The level is over: read by multiTouch (no more gas)
	[NonSerialized]
	public static bool EndGameState;

	// A level starts
	public virtual void  Start ()
	{
		EndGameState = false;
	}

	// The bus reached the parking spot: the level ends and the clock stops
	public virtual void  OnTriggerEnter (Collider other)
	{
		EndGameState = true;
		timer.zamanDevam = false;
	}
}

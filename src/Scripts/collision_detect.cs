using System;
using UnityEngine;

[Serializable]
public class collision_detect : MonoBehaviour
{
	// Game over: read by multiTouch (no more gas) and set by timer when the time runs out
	[NonSerialized]
	public static bool gameOverKontrol;
	[NonSerialized]
	public static bool gameOverKontrol2;

	// A level starts
	public virtual void  Start ()
	{
		gameOverKontrol = false;
		gameOverKontrol2 = false;
	}

	// The bus hit something
	public virtual void  OnCollisionEnter (Collision collision)
	{
		gameOverKontrol = true;
		gameOverKontrol2 = true;
	}
}

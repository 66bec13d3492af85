/*
 * Integer ids for sound effects, passed to AudioController.audioControlling.ControllingAudio by
 * the button and shooting scripts. The nine ids run from 0 to 8 without gaps, one per sound.
 */
using System;

using UnityEngine;

[Serializable]
public class ConstantAudio : MonoBehaviour
{
	[NonSerialized]
	public const int BULLET = 0;

	[NonSerialized]
	public const int MAN_DIE = 1;

	[NonSerialized]
	public const int COME_OUT = 2;

	[NonSerialized]
	public const int BUTTON_PRESS = 3;

	[NonSerialized]
	public const int MISSION_BUTTON = 4;

	[NonSerialized]
	public const int MISSION_ACCOMPLISHED = 5;

	[NonSerialized]
	public const int CAR_BLAST = 6;

	[NonSerialized]
	public const int WODDEN_LOGS = 7;

	[NonSerialized]
	public const int GLASS_BREAK = 8;

	public virtual void Main()
	{
	}
}

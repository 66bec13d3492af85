/*
 * Plays the default animation clip of the assigned IdlePerson once, when the scene starts.
 */
using System;

using UnityEngine;

[Serializable]
public class DefaultIdleAnimation : MonoBehaviour
{
	public Transform IdlePerson;

	public virtual void Start()
	{
		this.IdlePerson.animation.Play();
	}

	public virtual void Main()
	{
	}
}

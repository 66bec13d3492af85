using System;
using System.Runtime.CompilerServices;

using Boo.Lang.Runtime;

using UnityEngine;

using UnityScript.Lang;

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

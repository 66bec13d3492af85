/*
 * Destroys its own game object when a collider tagged person enters its trigger.
 */
using System;

using UnityEngine;

[Serializable]
public class DetroyingBulletIfHit : MonoBehaviour
{
	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "person")
		{
			UnityEngine.Object.Destroy(this.gameObject);
		}
	}

	public virtual void Main()
	{
	}
}

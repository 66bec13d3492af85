using System;
using System.Runtime.CompilerServices;

using Boo.Lang.Runtime;

using UnityEngine;

using UnityScript.Lang;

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

/*
 * Walks this object toward LOOKEndPoint by Speed units per physics step, turning to face it, and
 * moves that end point when it is reached so the walk continues. Walking happens while the
 * shooting script's bulletShootFlag is true, meaning no shot has been fired yet. After that it
 * happens only while bulletShootAlert2 is set. A collider tagged bullet entering the trigger
 * clears that flag and stops the walk.
 */
using System;

using UnityEngine;

[Serializable]
public class DefaultWalkingAccident : MonoBehaviour
{
	public Transform LOOKEndPoint;

	public Transform WalkingPersons;

	public Transform LOOKStartPoint;

	public Transform temporaryTargetPosition;

	public BulletShooting BulletShootingScript;

	public float Speed;

	public DefaultWalkingAccident()
	{
		this.Speed = 0.05f;
	}

	public virtual void FixedUpdate()
	{
		if (this.BulletShootingScript.bulletShootFlag)
		{
			// MoveTowards never overshoots, so the position eventually equals the end point and
			// the checks below fire; at 0.05 per step, a 1 unit gap takes 20 fixed updates.
			this.transform.position = Vector3.MoveTowards(this.transform.position, this.LOOKEndPoint.position, this.Speed);
			this.transform.LookAt(this.LOOKEndPoint.position);
			// On arrival the end point moves to LOOKStartPoint. The second check matches only if
			// the start point is at that same spot, and then the end point moves on to
			// temporaryTargetPosition.
			if (this.transform.position == this.LOOKEndPoint.position)
			{
				this.LOOKEndPoint.position = this.LOOKStartPoint.position;
			}
			if (this.transform.position == this.LOOKEndPoint.position)
			{
				this.LOOKEndPoint.position = this.temporaryTargetPosition.position;
			}
		}
		else
		{
			if (this.BulletShootingScript.bulletShootAlert2)
			{
				this.transform.position = Vector3.MoveTowards(this.transform.position, this.LOOKEndPoint.position, this.Speed);
				this.transform.LookAt(this.LOOKEndPoint.position);
				if (this.transform.position == this.LOOKEndPoint.position)
				{
					this.LOOKEndPoint.position = this.LOOKStartPoint.position;
				}
				if (this.transform.position == this.LOOKEndPoint.position)
				{
					this.LOOKEndPoint.position = this.temporaryTargetPosition.position;
				}
				return;
			}
		}
	}

	public virtual void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "bullet")
		{
			this.BulletShootingScript.bulletShootAlert2 = false;
		}
	}

	public virtual void Main()
	{
	}
}

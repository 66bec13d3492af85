// Stand-in for Unity's Standard Assets camera script SmoothLookAt: a small replacement with the member the
// scripts use, target, turning its camera smoothly toward the target each LateUpdate.
using UnityEngine;

public class SmoothLookAt : MonoBehaviour
{
	public Transform target;
	public float damping = 6;

	/// <summary>
	/// Always turns smoothly; Unity's script has a smooth switch that, when off, snaps with LookAt.
	/// </summary>
	public virtual void LateUpdate()
	{
		if (target is not null && target.position != transform.position)
			transform.rotation = Quaternion.Slerp(transform.rotation, Quaternion.LookRotation(target.position - transform.position), Time.deltaTime * damping);
	}
}

/*
 * Sets the assigned car's Speed to settingSpeed whenever an object tagged SpeedIncrease enters
 * this trigger.
 */
using UnityEngine;

public class AccidentSpeed : MonoBehaviour
{
	public movingCar MovingCarScript;
	public float settingSpeed=.5f;
	
	public virtual void OnTriggerEnter(Collider hit)
	{
		if(hit.gameObject.tag=="SpeedIncrease")
		{
		MovingCarScript.Speed=settingSpeed;
		}
	}
	
	
}

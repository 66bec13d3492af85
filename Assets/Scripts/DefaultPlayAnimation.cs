/*
 * Starts the person's animation at load. Each frame it shows an arrow object while
 * SmoothLookAtTarget's target is TargetCube, and hides it for good once the die script sets
 * MakingCameraLerp. When the static BulletShooting.bulletShootAlert is raised, it triggers the
 * selected escape animation, and delay clears the alert 0.2 seconds later.
 */
using System;
using System.Collections;

using UnityEngine;

[Serializable]
public class DefaultPlayAnimation : MonoBehaviour
{
	public Transform person;

	public Transform TargetCube;

	public AnimationController AnimationControllerScript;

	public SmoothLookAtTarget SmoothLookAtTargetScript;

	public AccidentDieAnimationPlay DieANimationPlayScript;

	public int selectionEscapeAnim;

	private bool ArrowEnabling;

	public GameObject ArrowEnablingGameObject;

	public bool RunningSpeedAnimation;

	public int AnimationSelection;

	public bool FlagForLevel22;

	public float runningSpeed;

	public DefaultPlayAnimation()
	{
		this.ArrowEnabling = true;
		this.FlagForLevel22 = true;
		this.runningSpeed = 0.5f;
	}

	public virtual void Start()
	{
		this.person.animation.Play();
		// The running clip on this object's own Animation, not on person, plays at runningSpeed;
		// the default of 0.5 means half speed.
		if (this.RunningSpeedAnimation)
		{
			this.animation["running"].speed = this.runningSpeed;
		}
	}

	public virtual void Update()
	{
		if (this.SmoothLookAtTargetScript.target == this.TargetCube && this.ArrowEnabling)
		{
			this.ArrowEnablingGameObject.SetActive(true);
			if (this.DieANimationPlayScript.MakingCameraLerp)
			{
				this.ArrowEnablingGameObject.SetActive(false);
				// Once ArrowEnabling is cleared, the first branch never runs again, so this script
				// keeps the arrow off for the rest of the scene.
				this.ArrowEnabling = false;
			}
		}
		if (this.SmoothLookAtTargetScript.target != this.TargetCube)
		{
			this.ArrowEnablingGameObject.SetActive(false);
		}
		// This runs every frame while the alert stays true, so the escape animation and a new
		// delay coroutine repeat until the first delay clears the alert 0.2 seconds later.
		if (BulletShooting.bulletShootAlert && this.FlagForLevel22)
		{
			this.AnimationControllerScript.EscapeAnimations(this.AnimationSelection);
			this.afterFirstBulletShoot();
			StartCoroutine_Auto(this.delay());
		}
	}

	public virtual IEnumerator delay()
	{
		yield return new WaitForSeconds(0.2f);
		BulletShooting.bulletShootAlert = false;
	}

	public virtual void afterFirstBulletShoot()
	{
		this.AnimationControllerScript.EscapeAnimations(this.AnimationSelection);
	}

	public virtual void Main()
	{
	}
}

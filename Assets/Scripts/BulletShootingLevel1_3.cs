/*
 * Fires a bullet on each press of the attached GUI button. A press plays the bullet sound, shows
 * the glow texture, spawns a rigidbody at the shooting point, pushes it forward and flashes the
 * muzzle renderer for a moment. The first shot alone clears bulletShootFlag and stopBlinkinFlag
 * and raises both bulletShootAlert flags, which other scripts read to start animations. blink is
 * not started in this class; once running, it loops until that first shot clears stopBlinkinFlag.
 */
using System;
using System.Collections;

using UnityEngine;

[Serializable]
public class BulletShootingLevel1_3 : MonoBehaviour
{
	public Transform bulletShootingPoint;

	public Transform sparks;

	public Rigidbody bullet_Prefab;

	public Renderer bulletFireTexture;

	/// <summary>
	/// Static, so one value is shared by all instances and kept across scene loads; Start sets it
	/// back to false for that reason.
	/// </summary>
	[NonSerialized]
	public static bool bulletShootAlert; //for Animation

	public bool bulletShootAlert2; //for Animation

	public bool bulletShootFlag;

	public int counting;

	public bool stopBlinkinFlag;

	public GUIText guiTextTapShoot;

	public GUITexture TutorialShoot;

	public Texture2D[] texturGlowNormal;

	public TapTutorialGUIText TapTutorialGUITextScript;

	/// <summary>
	/// bulletShootFlag true means no shot has been fired yet; stopBlinkinFlag true keeps blink
	/// looping.
	/// </summary>
	public BulletShootingLevel1_3()
	{
		this.bulletShootFlag = true;
		this.stopBlinkinFlag = true;
	}

	public virtual void Main()
	{
	}

	public virtual void Start()
	{
		BulletShootingLevel1_3.bulletShootAlert = false;
		this.bulletShootAlert2 = false;
	}

	public virtual IEnumerator OnMouseDown()
	{
		AudioController.audioControlling.ControllingAudio(ConstantAudio.BULLET);
		this.guiTexture.texture = this.texturGlowNormal[0];
		//shooting bullet with adding force ...
		Rigidbody bullet = (Rigidbody)UnityEngine.Object.Instantiate(this.bullet_Prefab, this.bulletShootingPoint.transform.position, this.bulletShootingPoint.transform.localRotation);
		// Force of 30000 in the default ForceMode.Force mode, applied along the shooting point's
		// forward axis.
		bullet.AddForce(this.bulletShootingPoint.transform.forward * 30000);
		this.bulletFireTexture.enabled = true;
		// Keeps the muzzle flash visible for at least 0.01 seconds, which in practice is about one
		// frame.
		yield return new WaitForSeconds(0.01f);
		this.bulletFireTexture.enabled = false;
		// Only the first press gets in here: clearing bulletShootFlag makes every later shot skip
		// the alerts and the blink stop.
		if (this.bulletShootFlag)
		{
			this.stopBlinkinFlag = false; //for guitext Blinking..
			this.bulletShootFlag = false;
			BulletShootingLevel1_3.bulletShootAlert = true;
			this.bulletShootAlert2 = true;
			yield return new WaitForSeconds(0.001f);
		}
	}

	public virtual void OnMouseUp()
	{
		this.guiTexture.texture = this.texturGlowNormal[1];
	}

	public virtual IEnumerator blink()
	{
		while (this.stopBlinkinFlag)
		{
			this.TapTutorialGUITextScript.GUITextTapTutorial(ConstantStrings.Tap_to_Shoot);
			yield return new WaitForSeconds(0.01f);
			this.TutorialShoot.enabled = true;
			this.guiTextTapShoot.enabled = true;
			yield return new WaitForSeconds(0.5f);
			this.guiTextTapShoot.enabled = false;
			this.TutorialShoot.enabled = false;
			yield return new WaitForSeconds(0.5f);
			this.guiTextTapShoot.enabled = true;
			this.guiTextTapShoot.enabled = false;
			this.TutorialShoot.enabled = true;
			this.TutorialShoot.enabled = false;
		}
	}
}

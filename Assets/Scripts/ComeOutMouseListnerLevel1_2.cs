/*
 * Come-out button for the Level1_2 tutorial. A release restores normal time, starts the shooting
 * script's blink coroutine, flips SmoothLookAtTarget.comeOutFlag and toggles the target overlay.
 * It also shows the shoot button and hides the tap hint. flagForStopBlinking is static, so Start
 * sets it back to true and a release sets it to false, and it is readable without a reference to
 * this component.
 */
using System;
using System.Collections;

using UnityEngine;

[Serializable]
public class ComeOutMouseListnerLevel1_2 : MonoBehaviour
{
	public GUITexture shootingButton;

	public GUITexture TargetGUI;

	public GUIText guiTextTap;

	public GUITexture tutorialGui;

	public BulletShootingLevel1_2 BulletShootingScrip;

	private Texture2D textureNormal;

	public Texture2D textureGlow;

	[NonSerialized]
	public static bool flagForStopBlinking = true;

	public virtual void Start()
	{
		this.textureNormal = (Texture2D)this.guiTexture.texture;
		ComeOutMouseListnerLevel1_2.flagForStopBlinking = true;
	}

	public virtual void OnMouseUp()
	{
		this.guiTexture.texture = this.textureNormal;
		// Sets the time scale back to 1, so the scene runs at normal speed from this point on.
		Time.timeScale = 1;
		// The coroutine runs on this component, not on BulletShootingScrip, so it stops if this
		// object is disabled or destroyed.
		StartCoroutine_Auto(this.BulletShootingScrip.blink());
		SmoothLookAtTarget.comeOutFlag = !SmoothLookAtTarget.comeOutFlag;
		this.TargetGUI.enabled = !this.TargetGUI.enabled;
		this.shootingButton.enabled = true;
		this.guiTextTap.enabled = false;
		this.tutorialGui.enabled = false;
		ComeOutMouseListnerLevel1_2.flagForStopBlinking = false;
	}

	public virtual IEnumerator OnMouseDown()
	{
		this.guiTexture.texture = this.textureGlow;
		yield return new WaitForSeconds(0.001f);
		this.guiTexture.enabled = false;
	}

	public virtual void Main()
	{
	}
}

/*
 * Come-out button variant that does its work on press. It restores normal time, flips comeOutFlag,
 * toggles the target overlay, hides the tap hint, shows the left and right buttons and starts the
 * next-button tutorial blink. A release swaps to the second texture and hides the button after a
 * short wait. texturGlowNormal needs at least two textures: index 0 for pressed and index 1 for
 * released.
 */
using System;
using System.Collections;

using UnityEngine;

[Serializable]
public class ComeOutMouseListnerLevel1_3 : MonoBehaviour
{
	public GUITexture shootingButton;

	public GUITexture TargetGUI;

	public GUIText guiTextTap;

	public GUITexture tutorialGui;

	public bool flagForStopBlinking;

	public Texture2D[] texturGlowNormal;

	public GUITexture RightButton;

	public GUITexture LeftButton;

	public NextButtonTutorial NextButtonTutorialScript;

	public ComeOutMouseListnerLevel1_3()
	{
		this.flagForStopBlinking = true;
	}

	public virtual void OnMouseDown()
	{
		this.guiTexture.texture = this.texturGlowNormal[0];
		Time.timeScale = 1;
		SmoothLookAtTarget.comeOutFlag = !SmoothLookAtTarget.comeOutFlag;
		this.TargetGUI.enabled = !this.TargetGUI.enabled;
		this.guiTextTap.enabled = false;
		this.tutorialGui.enabled = false;
		this.RightButton.enabled = true;
		this.LeftButton.enabled = true;
		// The coroutine is hosted on this component, so it stops with it, and every press starts
		// another copy.
		StartCoroutine_Auto(this.NextButtonTutorialScript.blink());
		this.flagForStopBlinking = false;
	}

	public virtual IEnumerator OnMouseUp()
	{
		this.guiTexture.texture = this.texturGlowNormal[1];
		yield return new WaitForSeconds(0.001f);
		this.guiTexture.enabled = false;
	}

	public virtual void Main()
	{
	}
}

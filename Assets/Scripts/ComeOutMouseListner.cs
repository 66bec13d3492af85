/*
 * Come-out button. A press shows the glow texture and hides the button after a very short wait. A
 * release restores the texture, flips SmoothLookAtTarget.comeOutFlag, toggles the target overlay
 * and shows the shooting button.
 */
using System;
using System.Collections;

using UnityEngine;

[Serializable]
public class ComeOutMouseListner : MonoBehaviour
{
	public GUITexture shootingButton;

	public GUITexture TargetGUI;

	private Texture2D textureNormal;

	public Texture2D textureGlow;

	public virtual void Start()
	{
		this.textureNormal = (Texture2D)this.guiTexture.texture;
	}

	public virtual void OnMouseUp()
	{
		this.guiTexture.texture = this.textureNormal;
		// The flag is toggled rather than set, so each release switches it to the other state.
		SmoothLookAtTarget.comeOutFlag = !SmoothLookAtTarget.comeOutFlag;
		this.TargetGUI.enabled = !this.TargetGUI.enabled;
		this.shootingButton.enabled = true;
	}

	public virtual IEnumerator OnMouseDown()
	{
		this.guiTexture.texture = this.textureGlow;
		// The wait lets the glow texture render before the button is hidden.
		yield return new WaitForSeconds(0.001f);
		this.guiTexture.enabled = false;
	}

	public virtual void Main()
	{
	}
}

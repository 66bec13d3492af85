/*
 * Button that shows its glow texture and plays the press sound on mouse down, then restores the
 * texture saved in Start and loads the Help scene on mouse up.
 */
using System;

using UnityEngine;

[Serializable]
public class Button_Help_load : MonoBehaviour
{
	private Texture2D textureNormal;

	public Texture2D textureGlow;

	public virtual void Start()
	{
		this.textureNormal = (Texture2D)this.guiTexture.texture;
	}

	public virtual void OnMouseUp()
	{
		this.guiTexture.texture = this.textureNormal;
		Application.LoadLevel("Help");
	}

	public virtual void OnMouseDown()
	{
		AudioController.audioControlling.ControllingAudio(ConstantAudio.BUTTON_PRESS);
		this.guiTexture.texture = this.textureGlow;
	}

	public virtual void Main()
	{
	}
}

/*
 * Retry button that glows and plays a sound on press. On release it restores its texture, shows
 * the loading overlay and reloads the scene that is currently loaded.
 */
using System;

using UnityEngine;

[Serializable]
public class Button_Retry : MonoBehaviour
{
	public GUITexture LoadingScreen;

	public GUIText LoadingGUIText;

	private Texture2D textureNormal;

	public Texture2D textureGlow;

	public virtual void Start()
	{
		this.textureNormal = (Texture2D)this.guiTexture.texture;
	}

	public virtual void OnMouseUp()
	{
		this.guiTexture.texture = this.textureNormal;
		this.LoadingScreen.enabled = true;
		this.LoadingGUIText.enabled = true;
		// loadedLevel is the index of the current scene, so scene objects start fresh while static
		// fields keep their values.
		Application.LoadLevel(Application.loadedLevel);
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

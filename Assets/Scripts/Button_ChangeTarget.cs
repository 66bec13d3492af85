/*
 * Steps the aiming camera's target on a button tap. Pressing plays the button sound and shows the
 * glow texture; releasing restores the texture saved in Start and moves the target by step.
 */
using UnityEngine;

[System.Serializable]
public class Button_ChangeTarget : MonoBehaviour {
	public SmoothLookAtTarget SmoothLookAtTargetScript;
	public int step = 1;
	public Texture2D textureGlow;
	private Texture2D textureNormal;
	void Start(){
		textureNormal = (Texture2D)guiTexture.texture;
	}
	void OnMouseDown(){
		AudioController.audioControlling.ControllingAudio(ConstantAudio.BUTTON_PRESS);
		guiTexture.texture = textureGlow;
	}
	void OnMouseUp(){
		guiTexture.texture = textureNormal;
		SmoothLookAtTargetScript.NextTarget(step);
	}
}

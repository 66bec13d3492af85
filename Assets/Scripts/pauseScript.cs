/*
 * Pauses the game when this GUI texture is clicked. It shows a glow, hides itself, slows time
 * almost to a stop, turns on the pause screen and its three buttons, sets the pause text, pulses
 * the resume button and requests an interstitial ad. Start records the resume button's original
 * inset and the size of a ten percent shrink, which the pulse loop uses.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class pauseScript : MonoBehaviour {

	public GUITexture pauseScreen;
	public GUITexture ResumeButton;
	public GUITexture RestartButton;
	public GUITexture HomeButton;
	private float ConstantPercentage = 10;
	private float height;
	private float width;
	private float ActualHeight;
	private float ActualWidth;
	private float ValueOfX;
	private float ValueOfY;
	public float TimeScaleBackUp;
	public Texture2D[] GuiTextureGlow;
	public EnablingGUITextsReason EnablingGUITextsReasonScript;
	void Start () {
			ValueOfX =ResumeButton.guiTexture.pixelInset.x;
			ValueOfY =ResumeButton.guiTexture.pixelInset.y;
			ActualHeight = ResumeButton.guiTexture.pixelInset.height;
			ActualWidth = ResumeButton.guiTexture.pixelInset.width;
			// For example, a 200×80 inset gives width 20 and height 8. The pulse shrinks it to
			// 180×72, shifted by 10 and 4 so it stays centred.
			height = ResumeButton.guiTexture.pixelInset.height * ConstantPercentage /100;
			width = ResumeButton.guiTexture.pixelInset.width * ConstantPercentage /100;
		}
	IEnumerator OnMouseUp(){
		// Keeps the time scale that was in effect before pausing.
		TimeScaleBackUp = Time.timeScale;
		guiTexture.texture = GuiTextureGlow [1];
		// The short wait lets the glow texture show for at least one frame before the button
		// disappears.
		yield return new WaitForSeconds (.001f);
		guiTexture.enabled = false;
		// A tiny nonzero scale keeps scaled waits advancing. At 0.0001, the 0.000005 s wait in the
		// pulse lasts about 0.05 real seconds.
		Time.timeScale = 0.0001f;
		pauseScreen.enabled=true;
		ResumeButton.enabled=true;
		RestartButton.enabled=true;
		HomeButton.enabled=true;
		EnablingGUITextsReasonScript.GettingGUITextParameter(ConstantStrings.Pause_String);
		StartCoroutine(resumeButtonAnimationPlay());
		JCBridge.LaunchAdInterstitial ();
			
	}
	public IEnumerator resumeButtonAnimationPlay(){
		// The pulse alternates between the shrunken and the original inset until the resume button
		// is disabled.
		while (ResumeButton.enabled) {
			Rect inset = ResumeButton.guiTexture.pixelInset;
			inset.x = ValueOfX + width/2;
			inset.y =ValueOfY +  height/2;
			inset.height = inset.height - height;
			inset.width = inset.width - width ;
			ResumeButton.guiTexture.pixelInset = inset;
			yield return new WaitForSeconds(0.000005f);
			inset = ResumeButton.guiTexture.pixelInset;
			inset.x = ValueOfX;
			inset.y =ValueOfY;
			inset.height = ActualHeight;
			inset.width = ActualWidth ;
			ResumeButton.guiTexture.pixelInset = inset;
			yield return new WaitForSeconds(0.000050f);
		}

	}
	void OnMouseDown(){
		// The press shows the first glow texture; the release in OnMouseUp switches to the second.
		guiTexture.texture = GuiTextureGlow [0];
	}
}

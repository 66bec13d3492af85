/*
 * Blinks the "Tap to Next" text and its tutorial picture, half a second shown and half a second
 * hidden, until the button is first released. That release shows the Shoot button and starts the
 * shooting script's own blink. blink reads stopBlinkinFlag only at the top of each loop, so a
 * cycle already under way still finishes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NextButtonTutorial : MonoBehaviour {
	public GUIText guiTextTapNext;
	public GUITexture TutorialNext;
	public TapTutorialGUIText TapTutorialGUITextScript;
	public GUITexture shootingButton;
	public BulletShootingLevel1_3 BulletShootingScrip;
	public bool stopBlinkinFlag = true;
	public IEnumerator blink(){
		while(stopBlinkinFlag){
			TapTutorialGUITextScript.GUITextTapTutorial(ConstantStrings.Tap_to_Next);
			yield return new WaitForSeconds(.01f);
			TutorialNext.enabled=true;
			guiTextTapNext.enabled=true;
			yield return new WaitForSeconds(.5f);
			guiTextTapNext.enabled=false;
			TutorialNext.enabled=false;
			yield return new WaitForSeconds(.5f);
		}
	}
	void OnMouseUp(){
		// Only the first release starts the shooting tutorial, because later releases find the
		// flag already false.
		if(stopBlinkinFlag){
			shootingButton.enabled=true;
			StartCoroutine(BulletShootingScrip.blink());
		}
		stopBlinkinFlag = false;
	}
}

/*
 * On release, leaves pause: restores the time scale that pauseScript saved, hides the pause
 * screen, its buttons and its text, and shows the pause button again with GuiTextureGlow[1].
 */
using UnityEngine;

[System.Serializable]
public class resumeScript : MonoBehaviour {
	public pauseScript pauseScript;
	void OnMouseUp(){
		Time.timeScale = pauseScript.TimeScaleBackUp;
		pauseScript.pauseScreen.enabled=false;
		pauseScript.ResumeButton.enabled=false;
		pauseScript.RestartButton.enabled=false;
		pauseScript.HomeButton.enabled=false;
		pauseScript.EnablingGUITextsReasonScript.guiText.enabled=false;
		pauseScript.guiTexture.texture = pauseScript.GuiTextureGlow[1];
		pauseScript.guiTexture.enabled=true;
	}
}

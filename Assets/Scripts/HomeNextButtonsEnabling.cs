/*
 * A coroutine that waits one second after it is started, then plays the mission-button sound and
 * shows Home and Retry, and shows Next only when the mission was accomplished.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HomeNextButtonsEnabling : MonoBehaviour {
	public GUITexture HomeButton;
	public GUITexture RetryButton;
	public GUITexture NextButton;
	public IEnumerator EnablingButtons(bool MissionAccomplished){
		yield return new WaitForSeconds(1);
		AudioController.audioControlling.ControllingAudio(ConstantAudio.MISSION_BUTTON);
		HomeButton.enabled=true;
		RetryButton.enabled=true;
		if(MissionAccomplished)
			NextButton.enabled=true;
	}
}

/*
 * Shows the mission-failed screen when this object enters a trigger tagged "ChangeFOV", but only
 * if the static state of AccidentDieAnimationPlay says a person died or an innocent was hit. It
 * then sets the failure texts, starts the fail buttons and freezes the car's physics.
 */
using UnityEngine;

[System.Serializable]
public class levelIncompleteTrucks : MonoBehaviour {
	public GameObject CarGameObject;
	public GUITexture levelIncompleteTexture;
	public AccidentDieAnimationPlay DieAnimationPlayScript;
	public EnablingGUITextsReason EnablingGUITextsReasonScript;
	public EnablingGUITextsReason MissionGUITextScript;
	public HomeNextButtonsEnabling HomeNextButtonsEnabling;
	private string MissionFail;
	void Start(){
		MissionFail = ConstantStrings.Mission_Failed;
	}
	void OnTriggerEnter (Collider hit) {
		if (hit.gameObject.tag == "ChangeFOV") {
			// A nonzero death count fails the mission. With zero deaths, it fails only when the
			// innocent-person flag is set.
			if(AccidentDieAnimationPlay.personDieNumber != 0){
				levelIncompleteTexture.enabled=true;
				MissionGUITextScript.GettingGUITextParameter(MissionFail);
				EnablingGUITextsReasonScript.GettingGUITextParameter(ConstantStrings.Mission_Target_Escaped);
				StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(false));
				CarGameObject.rigidbody.isKinematic =true;             
			}else{
				// Same failure steps as the branch above, in a different order.
				if(AccidentDieAnimationPlay.innocentPersonFlag){
				levelIncompleteTexture.enabled=true;
				MissionGUITextScript.GettingGUITextParameter(MissionFail);
				EnablingGUITextsReasonScript.GettingGUITextParameter(ConstantStrings.Mission_Target_Escaped);
				CarGameObject.rigidbody.isKinematic =true;
				StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(false));
				}
			}
		}
	}
}

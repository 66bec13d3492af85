/*
 * Sets this object's GUIText to the given text and shows it.
 */
using UnityEngine;

[System.Serializable]
public class EnablingGUITextsReason : MonoBehaviour {
	public void GettingGUITextParameter(string text){
		guiText.text = text;
		guiText.enabled = true;
	}
}

/*
 * Sets this object's GUIText text without changing whether it is shown.
 */
using UnityEngine;

[System.Serializable]
public class TapTutorialGUIText : MonoBehaviour {
	public void GUITextTapTutorial(string text){
		guiText.text = text;
	}
}

/*
 * Holds the current mission number in a static field; StaticVariables reads it to pick that
 * mission's reason strings.
 */
using UnityEngine;

[System.Serializable]
public class MissionStringSelection : MonoBehaviour {
	public static int LevelSelection = 1;
}

/*
 * Builds the current mission's complete or failed reason by reflection each time it is read, so a
 * new mission number or language shows at once.
 */
using UnityEngine;

[System.Serializable]
public class StaticVariables : MonoBehaviour {
	public static string Mission_Complete_Reason { get { return MissionString("Mission_Complete_Reason_"); } }
	public static string Mission_Failed_Reason { get { return MissionString("Mission_Failed_Reason_"); } }
	// the current mission's string in the current language
	static string MissionString(string name){
		// With LevelSelection 3 this reads the static field Mission_Complete_Reason_03. If no such
		// field exists, GetField returns null and the GetValue call throws.
		return (string)typeof(ConstantStrings).GetField(name + MissionStringSelection.LevelSelection.ToString("00")).GetValue(null);
	}
}

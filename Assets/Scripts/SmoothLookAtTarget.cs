/*
 * An aiming camera that turns toward its target only after comeOutFlag is set, and that steps its
 * target round the targets array.
 */
using UnityEngine;

[System.Serializable]
public class SmoothLookAtTarget : SmoothLookAt {
	public static bool comeOutFlag;
	public Transform[] targets;
	void Start(){
		comeOutFlag = false;
	}
	public override void LateUpdate(){
		if(comeOutFlag)
			base.LateUpdate();
	}
	public void NextTarget(int step){
		// Adding Length keeps a backward step non-negative. With 3 targets and the target at index
		// 0, a step of -1 gives (0 - 1 + 3) % 3 = 2.
		target = targets[(System.Array.IndexOf(targets, target) + step + targets.Length) % targets.Length];
	}
}

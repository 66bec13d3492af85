/*
 * Empty component: Start and Update hold no code.
 */
using UnityEngine;

[System.Serializable]
public class makingComeTutorialHide : MonoBehaviour {
	void  Start () {
	}

	void  Update () {
	}
}

/*
 * Walks this object toward EndPoint each frame at Speed, facing it. On arrival, it plays escape
 * animation 4 once and stops.
 */
using UnityEngine;

[System.Serializable]
public class movingPerson : MonoBehaviour {
	public Transform movingPersonTransform;
	public bool StopMoving = true;
	public AnimationController AnimationController;
	public Transform EndPoint;
	public float Speed = 0.03f;
	void Update () {
			if(StopMoving){
				transform.position = Vector3.MoveTowards(transform.position, EndPoint.position, Speed);
				transform.LookAt(EndPoint.position);
			// MoveTowards lands exactly on the target, so this exact equality test does become
			// true on arrival.
			if(transform.position == EndPoint.position){
				AnimationController.EscapeAnimations(4); 	
				StopMoving =false;
				}
			}
		}
	}

/*
 * Slides this object toward EndPoint by Speed world units every frame, so its pace depends on
 * frame rate.
 */
using UnityEngine;

[System.Serializable]
public class movingCargoShip : MonoBehaviour {
	public Transform movingShip;
	public Transform EndPoint;
	public float Speed;

	void Update () {
		transform.position = Vector3.MoveTowards(transform.position, EndPoint.position, Speed);
		
	}
}

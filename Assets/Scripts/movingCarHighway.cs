/*
 * Drives a highway car toward EndPoint until it hits an object tagged "logs". It then stops,
 * clears the bullet alert while moving, and after a second turns both camera scripts onto
 * movingCar. An explosion follows a second later, and the result screen appears. OneShotExplosion
 * and StaticCarBlastNo are static, so one crash claims the single explosion for every instance;
 * Start re-arms them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movingCarHighway : MonoBehaviour {

	public Transform movingCar;
	public Transform EndPoint;
	public Transform carExplosion;
	public Transform cameraZooming;
	public GameObject StopCar;
	public SmoothLookAt SmoothLookAtScript;
	public SmoothLookAtTarget SmoothLookAtTarget;
	public EnablingGUITextsReason EnablingGUITextsReason;
	public EnablingGUITextsReason ReasonForKilledGUIText;
	public HomeNextButtonsEnabling HomeNextButtonsEnabling;
	public bool MakingCameraLerp;
	public bool ArrowEnabling = true;
	public Renderer Car_Renderer;
	public bool RightCarBlast;
	public bool RightCarBlasted;
	public bool MakingCarSlow = true;
	public static int StaticCarBlastNo;
	public int carBlastCount;
	public float Speed;
	public int rigidbodyAddForce=10;
	public int fieldofview=10;
	public static bool OneShotExplosion=true;
	public GUITexture levelComplete;
	public GUITexture LevelIncomplete;
	public string MissionComplete;
	public string MissionFail;
	void Start(){
		StaticCarBlastNo = 0;
		// The last instance to run Start sets the shared count.
		StaticCarBlastNo = carBlastCount;
		OneShotExplosion=true;
		MissionComplete = ConstantStrings.Mission_Accomplished;
		MissionFail = ConstantStrings.Mission_Failed;
	}

	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the waits below delay the steps
	/// without blocking the frame.
	/// </summary>
	IEnumerator OnTriggerEnter (Collider hit) {
		if (hit.gameObject.tag == "logs") {
			if(OneShotExplosion){
				OneShotExplosion=false;
				// The car stops moving at once, but the explosion waits: one second here plus one
				// more inside Explosion, about two seconds after contact.
				MakingCarSlow=false;
				StaticCarBlastNo--; 
				yield return new WaitForSeconds(1);
				SmoothLookAtTarget.target=movingCar;
				SmoothLookAtScript.target=movingCar;
				MakingCameraLerp =true;
				StartCoroutine(Explosion());
				// The result timer starts one second after contact. Success shows about seven
				// seconds after contact, failure about six.
				Speed = 0;
				StartCoroutine(delayForLevelTexture());
			}
		}
	}
	void FixedUpdate () {
		if(MakingCarSlow){
		transform.position = Vector3.MoveTowards(transform.position, EndPoint.position, Speed);
		transform.LookAt(EndPoint.position);
		// While the car is still driving, any raised bullet alert is cleared on each step.
		if(BulletShooting.bulletShootAlert)
			BulletShooting.bulletShootAlert=false;
		}
		if(MakingCameraLerp){
			Camera.main.fieldOfView = Mathf.Lerp(Camera.main.fieldOfView,fieldofview,4.0f * Time.deltaTime);
			// Each step starts another delay coroutine. The first to finish clears the zoom flag
			// half a second later.
			StartCoroutine(delay());

		}
	}
	public IEnumerator Explosion(){
		yield return new WaitForSeconds(1);
		Transform explosion1 = Instantiate(carExplosion,gameObject.transform.position,Quaternion.identity) as Transform;
		gameObject.animation.Stop();
		AudioController.audioControlling.ControllingAudio(ConstantAudio.CAR_BLAST) ;          
		explosion1.transform.parent = transform;  
		Color color = new Color(0.1f, 0.25f, 0.15f, 10);
		Car_Renderer.renderer.material.color =color;
		MakingCameraLerp =true;
	}
	public IEnumerator delay(){
		yield return new WaitForSeconds(.5f);
		MakingCameraLerp =false;
		Time.timeScale=1;
		gameObject.animation.Stop();
	}
	public IEnumerator delayForLevelTexture(){
		if(RightCarBlast){
			RightCarBlasted=true;
			yield return new WaitForSeconds(6);
			// Success is skipped if the failure texture was turned on during the wait.
			if(LevelIncomplete.enabled ==false){
				levelComplete.enabled=true;
				StopCar.rigidbody.isKinematic =true;
				EnablingGUITextsReason.GettingGUITextParameter(MissionComplete);
				ReasonForKilledGUIText.GettingGUITextParameter(StaticVariables.Mission_Complete_Reason);
				StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(true));
			}
		}else{
			yield return new WaitForSeconds(5);
			LevelIncomplete.enabled=true;
			StopCar.rigidbody.isKinematic =true;
			EnablingGUITextsReason.GettingGUITextParameter(MissionFail);
			ReasonForKilledGUIText.GettingGUITextParameter(StaticVariables.Mission_Failed_Reason);
			StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(false));
		}
	}
	/// <summary>
	/// Applies a continuous upward force of rigidbodyAddForce to this body.
	/// </summary>
	public void GoingUpEffect(){
		rigidbody.AddForce(Vector3.up * rigidbodyAddForce);
	}
}

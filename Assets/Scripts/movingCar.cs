/*
 * Drives a target car toward EndPoint on each physics step. When a bullet hits it, the car
 * explodes once, the camera zooms in and the car is pushed upward. After a delay, either mission
 * complete or mission failed is shown, depending on RightCarBlast. OneShotExplosion and
 * StaticCarBlastNo are static, so they are shared by every instance and survive scene reloads;
 * Start resets them.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movingCar : MonoBehaviour {

	public Transform gz;
	public Transform EndPoint;
	public Transform carExplosion;
	public Transform cameraZooming;
	public GameObject StopCar;
	public SmoothLookAtTarget SmoothLookAtTargetScript;
	public EnablingGUITextsReason EnablingGUITextsReason;
	public EnablingGUITextsReason ReasonForKilledGUIText;
	public HomeNextButtonsEnabling HomeNextButtonsEnabling;
	public bool MakingCameraLerp;
	public bool ArrowEnabling = true;
	public Renderer Car_Renderer;
	public bool RightCarBlast;
	public bool RightCarBlasted;
	public static int StaticCarBlastNo;
	public int carBlastCount;
	public float Speed;
	public int rigidbodyAddForce=10;
	public int fieldofview=10;
	public static bool OneShotExplosion=true;
	public GUITexture levelComplete;
	public GUITexture LevelIncomplete;
	public GameObject ArrowEnablingGameObject;
	public string MissionComplete;
	public string MissionFail;
	void Start(){
		// Each instance's Start overwrites the shared count, so the last instance to start decides
		// the value.
		StaticCarBlastNo = 0;
		StaticCarBlastNo = carBlastCount;
		// Static fields keep their values across scene loads, so the one-shot guard must be
		// re-armed here.
		OneShotExplosion=true;
		MissionComplete = ConstantStrings.Mission_Accomplished;
		MissionFail = ConstantStrings.Mission_Failed;
	}

	void OnTriggerEnter (Collider hit) {
		if (hit.gameObject.tag == "bullet") {
			// Destroy takes effect at the end of the frame. The tag change below still applies, so
			// other triggers this frame no longer see a bullet.
			Destroy (hit.gameObject); 	
			hit.gameObject.tag =  "Untagged";
			// The guard is static, so the first bullet on any instance claims the single explosion
			// for all of them.
			if(OneShotExplosion){
				OneShotExplosion=false;	
			StaticCarBlastNo--;
			MakingCameraLerp =true;
			Explosion();
			Speed = 0;
			StartCoroutine(delayForLevelTexture());
		}
	}
}
	void FixedUpdate () {
		Arrow ();
		// Speed is a distance per fixed step, not per second. Setting it to zero on explosion
		// freezes the car where it is.
		transform.position = Vector3.MoveTowards(transform.position, EndPoint.position, Speed);
		transform.LookAt(EndPoint.position);
		if(MakingCameraLerp){
			// With a 0.02 s step, the factor is 0.08, so the FOV moves from 60 toward 10 to 56 on
			// the first step, then keeps easing in.
			Camera.main.fieldOfView = Mathf.Lerp(Camera.main.fieldOfView,fieldofview,4.0f * Time.deltaTime);
			// A new delay coroutine starts on every step while the flag stays set. The first one
			// to finish clears the flag, which ends both the zoom and the upward push.
			StartCoroutine(delay());

		}
		if(MakingCameraLerp)
			GoingUpEffect();
	}
	public void Explosion(){
		Transform explosion1 = Instantiate(carExplosion,gameObject.transform.position,Quaternion.identity) as Transform;
		AudioController.audioControlling.ControllingAudio(ConstantAudio.CAR_BLAST) ;          
		explosion1.transform.parent = transform;  
		Color color = new Color(0.1f, 0.25f, 0.15f, 10);
		Car_Renderer.renderer.material.color =color;
		MakingCameraLerp =true;
	}
	public IEnumerator delay(){
		yield return new WaitForSeconds(.5f);
		MakingCameraLerp =false;
		// Restores normal game speed, for example after the pause screen has nearly stopped time.
		Time.timeScale=1;
		gameObject.animation.Stop();
	}
	public IEnumerator delayForLevelTexture(){
		if(RightCarBlast){
			RightCarBlasted=true;
			yield return new WaitForSeconds(3);
			// Shows success only if no other script has already shown the failure texture during
			// the three-second wait.
			if(LevelIncomplete.enabled ==false){
				levelComplete.enabled=true;
				AudioController.audioControlling.ControllingAudio(ConstantAudio.MISSION_ACCOMPLISHED);
				StopCar.rigidbody.isKinematic =true;
				EnablingGUITextsReason.GettingGUITextParameter(MissionComplete);
				ReasonForKilledGUIText.GettingGUITextParameter(StaticVariables.Mission_Complete_Reason);
				StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(true));
			}
		}else{
			yield return new WaitForSeconds(2);
			LevelIncomplete.enabled=true;
			StopCar.rigidbody.isKinematic =true;
			EnablingGUITextsReason.GettingGUITextParameter(MissionFail);
			ReasonForKilledGUIText.GettingGUITextParameter(StaticVariables.Mission_Failed_Reason);
			StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(false));
		}
	}
	public void Arrow(){
		// The arrow shows only while the camera follows gz and before the explosion. Once
		// ArrowEnabling is false, it stays hidden for good.
		if(SmoothLookAtTargetScript.target==gz){
			if(ArrowEnabling)
				ArrowEnablingGameObject.SetActive(true);
			if(MakingCameraLerp){
				ArrowEnablingGameObject.SetActive(false);
				ArrowEnabling=false;
			}
		}
		if(SmoothLookAtTargetScript.target!=gz)
			ArrowEnablingGameObject.SetActive(false);
	}
	public void GoingUpEffect(){
		rigidbody.AddForce(Vector3.up * rigidbodyAddForce);
	}
}

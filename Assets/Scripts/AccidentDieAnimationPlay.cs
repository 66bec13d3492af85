/*
 * When an object tagged SpeedIncrease enters this trigger, the person's animation stops and a
 * ragdoll is switched on, pushed forward and given a blood effect. The game then slows to 0.3 time
 * scale while Update narrows the main camera's field of view. If MarkingInnocentFlag is set, each
 * hit decrements the shared static personDieNumber, and the complete screen appears once the count
 * reaches zero unless the failure screen is already showing. Otherwise the failure screen appears
 * after one second. Both outcomes make the car's rigidbody kinematic and start the button
 * coroutine, with true for success and false for failure.
 */
using UnityEngine;
using System.Collections;

public class AccidentDieAnimationPlay : MonoBehaviour
{
	public Transform person;
	/// <summary>
	/// Static, so every instance shares one counter, and each Start overwrites it with its own
	/// tempPersonDie.
	/// </summary>
	public static int personDieNumber;
	public int tempPersonDie;
	public GameObject CarGameObject;
	public GUITexture DieLevelComplete;
	public GUITexture DieLevelIncomplete;
	public GUIText GUITextMissionComplete;
	public int fieldofview=10;
	/// <summary>
	/// Makes the ragdoll, sound, blood and slow motion run once per instance, even if more tagged
	/// objects enter later.
	/// </summary>
	public bool tempDieFlag=true;
	public bool MakingCameraLerp;
	public SmoothLookAt SmoothLookAt;
	public bool AccidentLevel=true;
	
	public AnimationController AnimationControllerScript; 
	public EnablingGUITextsReason EnablingGUITextsReasonScript;
	public EnablingGUITextsReason ReasonForKilledGUIText;
	public HomeNextButtonsEnabling HomeNextButtonsEnabling;
	static public bool innocentPersonFlag=true;
	public Transform cameraZooming;
	public Transform blood;
	public GameObject RagdollActivate;
	public bool MarkingInnocentFlag;
	
	public string MissionComplete;
	public string MissionFail;
	
	public virtual void Start()
	{
		person.animation.Play();
		personDieNumber=0;
		personDieNumber=tempPersonDie;
		innocentPersonFlag=true;
		MissionComplete=ConstantStrings.Mission_Accomplished;
		MissionFail=ConstantStrings.Mission_Failed;
	}

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		if(hit.gameObject.tag=="SpeedIncrease")
		{
			// Only the Destroy depends on AccidentLevel; the lines after it run whenever the tag
			// matches.
			if(AccidentLevel)
			Destroy(hit.gameObject);
		
			movingCar.OneShotExplosion=false;
			gameObject.animation.Stop();
		
			if(tempDieFlag==true)
			{
				tempDieFlag=false;
				RagdollActivate.SetActive(true);
				AudioController.audioControlling.ControllingAudio(ConstantAudio.MAN_DIE);
				RagdollActivate.rigidbody.AddForce(Vector3.forward*3000);
				Instantiate(blood,RagdollActivate.transform.position,Quaternion.identity);
			
				// Example: with personDieNumber 2 and two marked instances, the first hit gives 1
				// and shows nothing, and the second gives 0 and reaches the success branch.
				if(MarkingInnocentFlag)
				personDieNumber--;
				yield return new WaitForSeconds(.5f);
				// WaitForSeconds counts scaled time, so the waits that follow last longer in real
				// time until delay restores a time scale of 1.
				Time.timeScale=0.3f;
				MakingCameraLerp=true;
			}
		
			if(MarkingInnocentFlag)
			{
				if(personDieNumber<=0)
				{
					gameObject.animation.Stop();
					innocentPersonFlag=false;
					yield return new WaitForSeconds(1.5f);
					// Success is skipped if the failure screen was already enabled, for example by
					// another instance hit earlier.
					if(!this.DieLevelIncomplete.enabled)
				{	
					
					DieLevelComplete.enabled=true;
					CarGameObject.rigidbody.isKinematic=true;
					
					EnablingGUITextsReasonScript.GettingGUITextParameter(MissionComplete);
					ReasonForKilledGUIText.GettingGUITextParameter(StaticVariables.Mission_Complete_Reason);
					StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(true));

				}
				
				}
				
			}
			else
			{
				
					yield return new WaitForSeconds(1);
				
					DieLevelIncomplete.enabled=true;
					CarGameObject.rigidbody.isKinematic=true;
					
					EnablingGUITextsReasonScript.GettingGUITextParameter(MissionFail);
				
					ReasonForKilledGUIText.GettingGUITextParameter(StaticVariables.Mission_Failed_Reason);
					
					
					StartCoroutine(HomeNextButtonsEnabling.EnablingButtons(false));
				
				
				
				
			}
		
		}
	}
	
	public virtual void Update()
	{
	if(MakingCameraLerp)
	{
		// Each frame covers a fraction 8*deltaTime of the remaining gap, so the field of view
		// approaches fieldofview without overshooting.
		Camera.main.fieldOfView= Mathf.Lerp(Camera.main.fieldOfView,fieldofview,8*Time.deltaTime);
	
	 // A new delay coroutine starts every frame while the flag is true; the first to finish clears
	 // it and resets the time scale, and later ones set the same values again.
	 StartCoroutine(delay());
	
	}
			
	}
	
	public virtual IEnumerator delay()
	{
		yield return new WaitForSeconds(.5F);
		
	
		MakingCameraLerp=false;
		Time.timeScale=1;
	}
	
}

/*
 * Works like BulletShooting, with a weaker push of 30000 and an added tutorial prompt. blink loops
 * while the static stopBlinkinFlag is true: it sets the tap text and switches the tutorial texture
 * and text on and off every half second. The first tap clears that flag, so the loop stops at its
 * next check. These static fields are separate from BulletShooting's, so ActivatingPerson does not
 * see shots from this script.
 */
using UnityEngine;
using System.Collections;

public class BulletShootingLevel1_2 : MonoBehaviour
{
   
   public Transform bulletShootingPoint;
   public Transform sparks;
   public Rigidbody bullet_Prefab;
   public Renderer bulletFireTexture;
   static public bool bulletShootAlert;
   public bool bulletShootAlert2;
   /// <summary>
   /// Start sets this to true, but the prompt only runs if something starts blink as a coroutine.
   /// </summary>
   static public bool stopBlinkinFlag=true;
   public bool bulletShootFlag=true;
   public int counting;
   public GUIText guiTextTapShoot;
   public GUITexture TutorialShoot;

   public Texture2D[] texturGlowNormal;
   public TapTutorialGUIText TapTutorialGUITextScript;

   // Use this for initialization
   public virtual void Start ()
   {
   	 bulletShootAlert=false;
     bulletShootAlert2=false;
     stopBlinkinFlag=true;
   }

   public virtual IEnumerator OnMouseDown ()
   {
   	 
   	  
   	    guiTexture.texture = texturGlowNormal[0];
   	   
   	 	AudioController.audioControlling.ControllingAudio(ConstantAudio.BULLET);
	    Rigidbody bullet = Instantiate(bullet_Prefab,bulletShootingPoint.transform.position,bulletShootingPoint.transform.localRotation) as Rigidbody;  
	    bullet.AddForce(bulletShootingPoint.transform.forward * 30000);
      
         bulletFireTexture.enabled=true;
        yield return new WaitForSeconds(.01f);
         bulletFireTexture.enabled=false;
        
        if(bulletShootFlag==true)
			{
				// Clearing this ends blink's while loop when it next checks the condition, within
				// about one pass of the loop.
				stopBlinkinFlag=false;
				bulletShootAlert=true;
				bulletShootAlert2=true;
				bulletShootFlag=false;
				yield return new WaitForSeconds(0.001f);
			}
   }
   public virtual void OnMouseUp ()
   {

       guiTexture.texture = texturGlowNormal[1];
      
   }

   public virtual IEnumerator blink()
   {
   	while(stopBlinkinFlag)
	{
   	// The prompt text is set again on every pass.
   	TapTutorialGUITextScript.GUITextTapTutorial(ConstantStrings.Tap_to_Shoot);
    yield return new WaitForSeconds(.01f);
        
        TutorialShoot.enabled=true;
		guiTextTapShoot.enabled=true;
		yield return new WaitForSeconds(.5f);
		guiTextTapShoot.enabled=false;
		TutorialShoot.enabled=false;
		yield return new WaitForSeconds(.5f);
		// These four assignments happen in the same frame, so both elements end up hidden before
		// the loop repeats.
		guiTextTapShoot.enabled=true;
		guiTextTapShoot.enabled=false;
		TutorialShoot.enabled=true;
		TutorialShoot.enabled=false;
		}
   }
   
}

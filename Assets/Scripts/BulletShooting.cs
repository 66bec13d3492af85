/*
 * Tapping this fire button plays the shot sound, shows the pressed texture, spawns a bullet
 * rigidbody at the shooting point, pushes it forward, and shows the muzzle renderer for about a
 * hundredth of a second. The first tap also sets the static bulletShootAlert, which
 * ActivatingPerson checks. Releasing the button restores the normal texture.
 */
using UnityEngine;
using System.Collections;

public class BulletShooting : MonoBehaviour
{
   
   public Transform bulletShootingPoint;
   public Transform sparks;
   public Rigidbody bullet_Prefab;
   public Renderer bulletFireTexture;
   static public bool bulletShootAlert;
   public bool bulletShootAlert2;
   public bool bulletShootFlag=true;
   public int counting;

   /// <summary>
   /// Index 0 is the pressed texture and index 1 the released one, so the array needs at least two
   /// entries.
   /// </summary>
   public Texture2D[] texturGlowNormal;

   // Use this for initialization
   public virtual void Start ()
   {
   	 // Resets the static flag in Start, so a reloaded scene begins as not yet shot.
   	 bulletShootAlert=false;
     bulletShootAlert2=false;
   }

   public virtual IEnumerator OnMouseDown ()
   {
   	   AudioController.audioControlling.ControllingAudio(ConstantAudio.BULLET);   
   	   guiTexture.texture = texturGlowNormal[0]; 
	   Rigidbody bullet = Instantiate(bullet_Prefab,bulletShootingPoint.transform.position,bulletShootingPoint.transform.localRotation) as Rigidbody;  
	   bullet.AddForce(bulletShootingPoint.transform.forward * 50000);
        bulletFireTexture.enabled=true;
       
        yield return new WaitForSeconds(.01f);
        
        bulletFireTexture.enabled=false;
        
       // bulletShootFlag lets the alerts be raised only on this instance's first tap.
       if(bulletShootFlag==true)
			{
				bulletShootFlag=false;
				bulletShootAlert=true;
				bulletShootAlert2=true;
			}   
   }
   public virtual void OnMouseUp ()
   {
       guiTexture.texture = texturGlowNormal[1];
   }
}

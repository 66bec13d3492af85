/*
 * Activates the person object in every LateUpdate once BulletShooting's static shot flag is set.
 */
using UnityEngine;

public class ActivatingPerson : MonoBehaviour
{
   public GameObject person;
   
	      	 public virtual void LateUpdate ()
         	{
         		if(BulletShooting.bulletShootAlert==true)
         		person.SetActive(true);
         	}
	
}

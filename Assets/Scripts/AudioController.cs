/*
 * Plays one-shot sound effects through this object's AudioSource, choosing the clip by an integer
 * key from ConstantAudio. Awake stores the instance in a static field, so other scripts call
 * AudioController.audioControlling.ControllingAudio without holding a reference.
 */
using UnityEngine;

public class AudioController : MonoBehaviour
{
    public AudioClip come_out;
    public AudioClip bulletSound;
    public AudioClip Button_press;
    public AudioClip Mission_Button;
    public AudioClip Mission_Acconplished;
    public AudioClip Man_Die_Sound;
    public AudioClip car_blast;
    /// <summary>
    /// Assigned in Awake, so it is null until an instance has awoken, and a later instance replaces
    /// an earlier one.
    /// </summary>
    public static AudioController audioControlling;
    
    public AudioClip wodden_logs;
    public AudioClip glass_break;
    
    
    public virtual void Awake()
    {
	audioControlling=this;
    }

      public virtual void ControllingAudio(int Key)
    {
		// A key that matches no case plays nothing; COME_OUT plays at half volume and all others
		// at full volume.
		switch(Key)
		{
			case ConstantAudio.BULLET:
				audio.PlayOneShot(bulletSound,1f);
			break;
			
			case ConstantAudio.MAN_DIE:
				audio.PlayOneShot(Man_Die_Sound,1f);
			break;
			
			case ConstantAudio.COME_OUT:
				audio.PlayOneShot(come_out,.5f);
			break;
			
			case ConstantAudio.BUTTON_PRESS:
				audio.PlayOneShot(Button_press,1f);
			break;
			
			case ConstantAudio.MISSION_BUTTON:
				audio.PlayOneShot(Mission_Button,1f);
			break;
			
			case ConstantAudio.MISSION_ACCOMPLISHED:
				audio.PlayOneShot(Mission_Acconplished,1f);
			break;
			
			case ConstantAudio.CAR_BLAST:
				audio.PlayOneShot(car_blast,1f);
			break;
			
			case ConstantAudio.WODDEN_LOGS:
				audio.PlayOneShot(wodden_logs,1f);
			break;
			
			case ConstantAudio.GLASS_BREAK:
				audio.PlayOneShot(glass_break,1f);
			break;
			}
			
			
    }
    
}

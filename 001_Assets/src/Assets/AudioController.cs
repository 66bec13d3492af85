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
    public static AudioController audioControlling;
    
    public AudioClip wodden_logs;
    public AudioClip glass_break;
    
    
    public virtual void Awake()
    {
	audioControlling=this;
    }

      public virtual void ControllingAudio(int Key)
    {
		switch(Key)
		{
			case 0:
				audio.PlayOneShot(bulletSound,1f);
			break;
			
			case 1:
				audio.PlayOneShot(Man_Die_Sound,1f);
			break;
			
			case 2:
				audio.PlayOneShot(come_out,.5f);
			break;
			
			case 3:
				audio.PlayOneShot(Button_press,1f);
			break;
			
			case 4:
				audio.PlayOneShot(Mission_Button,1f);
			break;
			
			case 5:
				audio.PlayOneShot(Mission_Acconplished,1f);
			break;
			
			case 6:
				audio.PlayOneShot(car_blast,1f);
			break;
			
			case 7:
				audio.PlayOneShot(wodden_logs,1f);
			break;
			
			case 8:
				audio.PlayOneShot(glass_break,1f);
			break;
			}
			
			
    }
    
}

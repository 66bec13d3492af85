/*
 * Maps an integer code to a named clip and cross-fades the Animation component on the animate
 * transform to it.
 */
using UnityEngine;

public class AnimationController : MonoBehaviour
{
	
	public Transform animate;
	
	public virtual void EscapeAnimations(int animationSelection)
	{
		// Codes 0 to 8 each pick one clip, and any other value leaves the current animation
		// playing. The names must match the clips on the component exactly, spaces included.
		switch(animationSelection)
		{
		case 0:
			animate.animation.CrossFade("running");	
		break;
		
		case 1:
			animate.animation.CrossFade("neeldown_handsback");
		break;
		
		case 2:
			animate.animation.CrossFade("neeldown_hands up");
		break;
		
		case 3:
		  	animate.animation.CrossFade("fulldown_onland");
		break;
		
		
    	case 4:
         	animate.animation.CrossFade("handsup");
   		break;
		
		case 5:
		  	animate.animation.CrossFade("police gun gng to shoot");
		break;
		
		case 6:
		  	animate.animation.CrossFade("gun_shooting idle");
		break;
		
		case 7:
		  	animate.animation.CrossFade("surrender");
		break;
		
		case 8:
		  	animate.animation.CrossFade("jogging");
		break;
		
	}
}
	
}

/*
 * Scales GUI layout made for a 480 by 320 screen to the current resolution once in Awake, then
 * removes this component. Texture insets scale by the width and height ratios. Text offsets scale
 * the same way, and on screens at least 720 pixels wide the texts switch to the larger fonts.
 */
using UnityEngine;

public class AdjustGUI : MonoBehaviour
{
	public GUITexture[] TextureArray;
	public GUIText[] TextArray1;
	public GUIText[] TextArray2;
	
	public Font BigFont1;
	public Font BigFont2;
	
    public float wmult;
   public float hmult;
   
   public virtual void Awake()
	{
	  // Example: on 960 by 640, wmult and hmult are both 2, so an inset of (10, 20, 50, 30)
	  // becomes (20, 40, 100, 60).
	  wmult=Screen.width/480f;
   	  hmult=Screen.height/320f;
   	  
   	  for(int i=0;i<TextureArray.Length;i++) 
	   {
		  Rect inset = TextureArray[i].pixelInset;
		  inset.x = inset.x * wmult;
		  inset.y = inset.y * hmult;
		  inset.width = inset.width *wmult;
		  inset.height = inset.height *hmult;
		  TextureArray[i].pixelInset = inset;
	    }
	  // The arrays are dropped because Destroy(this) at the end means this scaling runs only once
	  // per load.
	  TextureArray=null;
	  
	  for(int i=0;i<TextArray1.Length;i++) 
	   {
		   Vector2 offset = TextArray1[i].pixelOffset;
		   offset.x = offset.x *wmult;
		   offset.y = offset.y *hmult;
		   TextArray1[i].pixelOffset = offset;
		   if(wmult>=1.5f)
		   {
		   	TextArray1[i].font=BigFont1;
		   }
		}
	   TextArray1=null;
	   
	   for(int i=0;i<TextArray2.Length;i++)
	   {
		   Vector2 offset = TextArray2[i].pixelOffset;
		   offset.x = offset.x *wmult;
		   offset.y = offset.y *hmult;
		   TextArray2[i].pixelOffset = offset;
		   if(wmult>=1.5f)
		   {
		   	TextArray2[i].font=BigFont2;
		   }
		  
		}
	   TextArray2=null;
	   Destroy(this);
	}
}

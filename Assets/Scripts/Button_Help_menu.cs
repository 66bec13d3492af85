/*
 * Fills the help screen's five GUIText labels when the scene starts, taking the heading and the
 * come-out, shoot, next-target and previous-target captions from ConstantStrings.
 */
using System;

using UnityEngine;

[Serializable]
public class Button_Help_menu : MonoBehaviour
{
	public GUIText GUIText_Comeout;

	public GUIText GUIText_Shoot;

	public GUIText GUIText_NextTarget;

	public GUIText GUIText_PreviousTarget;

	public GUIText GUIText_Help;

	public virtual void Start()
	{
		this.GUIText_Help.text = ConstantStrings.Help_Screen;
		this.GUIText_Comeout.text = ConstantStrings.ComeOut;
		this.GUIText_Shoot.text = ConstantStrings.Shoot;
		this.GUIText_NextTarget.text = ConstantStrings.NextTarget;
		this.GUIText_PreviousTarget.text = ConstantStrings.PreviousTarget;
	}

	public virtual void Main()
	{
	}
}

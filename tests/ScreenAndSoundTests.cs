/*
 * Checks that AdjustGUI fits the scene's button and texts to the screen and picks fonts, and that
 * the audio controller maps each sound key to its clip.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// screen fitting and sounds
public class ScreenAndSoundTests
{
	/// <summary>
	/// 960 is twice 480, so w is 2 and the inset x becomes 800; 960 reaches one and a half times
	/// 480 for big fonts, while 640, with w about 1.33, does not.
	/// </summary>
	[Theory]
	[InlineData(960, 640, true)]
	[InlineData(640, 480, false)]
	public void AdjustGUIScalesFrom480x320AndTakesTheBigFontsFromOneAndAHalfTimesTheWidth(int width, int height, bool bigFonts)
	{
		var scene = new CarMission();
		Screen.SetResolution(width, height, true);
		var fitting = PlayerLoop.objects.Single(o => o.name == "AdjustGUI").GetComponent<AdjustGUI>();
		Font bigFont1 = fitting.BigFont1, bigFont2 = fitting.BigFont2;
		PlayerLoop.Frame();

		Rect inset = scene.Shoot.guiTexture.pixelInset;
		float w = width / 480f, h = height / 320f;
		Assert.Equal((400 * w, 20 * h, 64 * w, 64 * h), (inset.x, inset.y, inset.width, inset.height));
		Assert.Equal((240 * w, 200 * h), (scene.MissionText.guiText.pixelOffset.x, scene.MissionText.guiText.pixelOffset.y));
		Assert.Equal((240 * w, 160 * h), (scene.LoadingText.guiText.pixelOffset.x, scene.LoadingText.guiText.pixelOffset.y));
		Assert.Equal(bigFonts ? bigFont1 : null, scene.ReasonText.guiText.font);
		Assert.Equal(bigFonts ? bigFont2 : null, scene.LoadingText.guiText.font);
		// the fitting runs once: AdjustGUI removes itself, and the next frame leaves the width at
		// 64*w instead of scaling it again.
		Assert.Null(fitting.gameObject.GetComponent<AdjustGUI>());
		PlayerLoop.Frame();
		Assert.Equal(64 * w, scene.Shoot.guiTexture.pixelInset.width);
	}

	[Fact]
	public void EachSoundKeyPlaysItsClipOnce()
	{
		var scene = new CarMission();
		PlayerLoop.Frame();
		// the keys are in the same order as the expected clip names, so each key must play exactly
		// its own clip.
		int[] keys = { ConstantAudio.BULLET, ConstantAudio.MAN_DIE, ConstantAudio.COME_OUT, ConstantAudio.BUTTON_PRESS, ConstantAudio.MISSION_BUTTON,
			ConstantAudio.MISSION_ACCOMPLISHED, ConstantAudio.CAR_BLAST, ConstantAudio.WODDEN_LOGS, ConstantAudio.GLASS_BREAK };
		foreach (int key in keys)
			AudioController.audioControlling.ControllingAudio(key);
		Assert.Equal(new[] { "bulletSound", "Man_Die_Sound", "come_out", "Button_press", "Mission_Button", "Mission_Acconplished", "car_blast", "wodden_logs", "glass_break" },
			scene.Audio.played.Select(clip => clip.name));
	}
}

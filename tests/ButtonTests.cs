/*
 * Exercises the pause, resume, mission-end and help buttons in a CarMission scene driven frame by
 * frame through PlayerLoop. Buttons are tapped with CarMission.Tap, or the mouse messages are sent
 * one at a time. Each test builds its own scene and wires extra scripts through public fields
 * before the first frame, because PlayerLoop.Frame is what runs their Start. Static state such as
 * LevelSelection, Time.timeScale and the ad counter carries over between tests, so the tests set
 * it or compare against it relative to a baseline.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// pause and resume, the mission-end buttons and help
public class ButtonTests
{
	[Fact]
	public void PauseStopsTheCarsAndAsksForAnAdAndResumeBringsTheGameBack()
	{
		var scene = new CarMission();
		var pause = scene.Shoot.AddComponent<pauseScript>();
		// The Shoot button's shooting script is removed so that tapping the button pauses instead
		// of firing.
		Object.Destroy(scene.Shoot.GetComponent<BulletShooting>());
		scene.Shoot.guiTexture.enabled = true;
		pause.pauseScreen = Parts.Gui("Pause screen");
		pause.ResumeButton = Parts.Gui("Resume");
		pause.ResumeButton.pixelInset = new Rect(200, 100, 80, 40);
		pause.RestartButton = Parts.Gui("Restart");
		pause.HomeButton = Parts.Gui("Home");
		// Index 0 is the glow texture and index 1 the normal one; resumeScript puts back index 1.
		pause.GuiTextureGlow = new[] { scene.Glow, scene.Normal };
		pause.EnablingGUITextsReasonScript = Parts.Reason("Pause text");
		pause.ResumeButton.gameObject.AddComponent<resumeScript>().pauseScript = pause;
		// Half a second runs every Start and gets the cars moving before the pause.
		PlayerLoop.Run(0.5f);
		// The interstitial counter is static and other tests raise it too, so this test checks the
		// increase rather than the total.
		int ads = JCBridge.interstitialsAsked;
		GameObject car = scene.Cars[0];

		CarMission.Tap(scene.Shoot);
		PlayerLoop.Frame();
		Vector3 paused = car.transform.position;
		// Records the resume button's width over twenty frames. It must reach both 72 and 80,
		// which shows the button pulses even while the time scale is almost zero.
		float[] widths = Enumerable.Range(0, 20).Select(_ => { PlayerLoop.Frame(); return pause.ResumeButton.pixelInset.width; }).ToArray();

		Assert.True(Time.timeScale < 0.001f);
		Assert.True(car.transform.position == paused);
		Assert.False(scene.Shoot.guiTexture.enabled);
		Assert.True(pause.pauseScreen.enabled && pause.ResumeButton.enabled && pause.RestartButton.enabled && pause.HomeButton.enabled);
		Assert.True(pause.EnablingGUITextsReasonScript.guiText.enabled);
		Assert.Equal("Game Paused", pause.EnablingGUITextsReasonScript.guiText.text);
		Assert.Contains(72f, widths);
		Assert.Contains(80f, widths);
		// Exactly one interstitial is requested for this single pause.
		Assert.Equal(ads + 1, JCBridge.interstitialsAsked);

		CarMission.Tap(pause.ResumeButton.gameObject);
		PlayerLoop.Run(0.5f);
		Assert.Equal(1, Time.timeScale);
		// With the full time scale back, the car gets more than 0.5 further along z within half a
		// second.
		Assert.True(car.transform.position.z > paused.z + 0.5f);
		Assert.False(pause.pauseScreen.enabled || pause.ResumeButton.enabled || pause.RestartButton.enabled || pause.HomeButton.enabled);
		Assert.False(pause.EnablingGUITextsReasonScript.guiText.enabled);
		Assert.True(scene.Shoot.guiTexture.enabled);
		// Resume put back GuiTextureGlow[1], which this test set to the normal texture.
		Assert.Same(scene.Normal, scene.Shoot.guiTexture.texture);
		// After resume the pulse has stopped at the full width of 80.
		Assert.Equal(80f, pause.ResumeButton.pixelInset.width);
	}

	[Fact]
	public void HomeRetryAndNextSoundGlowAndLoadTheirLevels()
	{
		// LevelSelection is static and is set before the scene is built. Retry must keep it at 4
		// and Next must raise it to 5.
		MissionStringSelection.LevelSelection = 4;
		var scene = new CarMission();
		// Retry reloads by loadedLevel, so the value 7 appears in levelRequested as "7".
		Application.loadedLevel = 7;
		PlayerLoop.Frame();
		// A slowed time scale that the Home button must put back to 1.
		Time.timeScale = 0.3f;

		// Sending the press and release separately lets the test see the glow texture between
		// them.
		scene.Home.SendMessage("OnMouseDown");
		Assert.Same(scene.Glow, scene.Home.guiTexture.texture);
		Assert.Equal("Button_press", scene.Audio.played.Last().name);
		scene.Home.SendMessage("OnMouseUp");
		Assert.Same(scene.Normal, scene.Home.guiTexture.texture);
		Assert.Equal("FirstScreen", Application.levelRequested);
		Assert.Equal(1, Time.timeScale);

		CarMission.Tap(scene.Retry);
		Assert.Equal("7", Application.levelRequested);
		Assert.True(scene.LoadingText.guiText.enabled);
		Assert.True(PlayerLoop.objects.Single(o => o.name == "Loading screen").guiTexture.enabled);
		Assert.Equal(4, MissionStringSelection.LevelSelection);

		CarMission.Tap(scene.Next);
		Assert.Equal("Story_Target", Application.levelRequested);
		Assert.Equal(5, MissionStringSelection.LevelSelection);
		Assert.Same(scene.Normal, scene.Next.guiTexture.texture);
		// One press sound per button: Home, Retry and Next.
		Assert.Equal(3, scene.Audio.played.Count(clip => clip.name == "Button_press"));
	}

	[Fact]
	public void TheHelpButtonLoadsHelpWhoseTextsComeInTheChosenLanguage()
	{
		var scene = new CarMission();
		var help = Parts.Gui("Help", true).gameObject.AddComponent<Button_Help_load>();
		help.guiTexture.texture = scene.Normal;
		help.textureGlow = scene.Glow;
		PlayerLoop.Frame();
		CarMission.Tap(help.gameObject);
		Assert.Equal("Help", Application.levelRequested);
		Assert.Equal("Button_press", scene.Audio.played.Last().name);
		Assert.Same(scene.Normal, help.guiTexture.texture);

		// The language is set before the menu's first frame, because the asserts after that frame
		// expect these English texts.
		ConstantStrings.setLanguageStrings(0);
		var menu = Parts.Add<Button_Help_menu>("Help menu");
		menu.GUIText_Help = Parts.Reason("Help title").guiText;
		menu.GUIText_Comeout = Parts.Reason("Come out").guiText;
		menu.GUIText_Shoot = Parts.Reason("Shoot").guiText;
		menu.GUIText_NextTarget = Parts.Reason("Next").guiText;
		menu.GUIText_PreviousTarget = Parts.Reason("Previous").guiText;
		PlayerLoop.Frame();
		Assert.Equal("H  e  l  p", menu.GUIText_Help.text);
		Assert.Equal("Come out from car", menu.GUIText_Comeout.text);
		Assert.Equal("Shoot", menu.GUIText_Shoot.text);
		Assert.Equal("Next Target", menu.GUIText_NextTarget.text);
		Assert.Equal("Previous Target", menu.GUIText_PreviousTarget.text);
	}
}

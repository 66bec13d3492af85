/*
 * Covers coming out of the car, shooting, and stepping the aiming target in the CarMission scene.
 * It also covers levels 1_2 and 1_3, whose tutorials blink until the player takes the next step.
 * Tests tap with CarMission.Tap and advance with PlayerLoop.Frame or Run. They sample a value on
 * each frame and prove a blink by finding it both true and false. LevelShooter puts a level's
 * shooting script on the Shoot button, and its blinking "Tap to Shoot" tutorial is what these
 * tests watch start and stop.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// coming out of the car, shooting and the next / previous target
public class ComeOutAndShootTests
{
	[Fact]
	public void ComingOutTurnsTheAimingCameraToItsTargetAndShowsTheShootButton()
	{
		var scene = new CarMission();
		PlayerLoop.Run(0.5f);
		// Before coming out, comeOutFlag is false and the camera does not turn, so after half a
		// second it still points well away from the first car.
		Assert.True(Parts.AimError(scene.Camera, scene.Cars[0]) > 0.1f);

		CarMission.Tap(scene.ComeOut);
		PlayerLoop.Run(1);

		Assert.True(SmoothLookAtTarget.comeOutFlag);
		// One second of LateUpdate turning closes the aim on the first car to within 0.01.
		Assert.True(Parts.AimError(scene.Camera, scene.Cars[0]) < 0.01f);
		Assert.True(scene.TargetGUI.guiTexture.enabled);
		Assert.True(scene.Shoot.guiTexture.enabled);
		Assert.False(scene.ComeOut.guiTexture.enabled);
		// The Come Out button went back to its normal texture as it was hidden.
		Assert.Same(scene.Normal, scene.ComeOut.guiTexture.texture);
	}

	[Fact]
	public void ComingOutInLevel1_2RestartsTimeAndBlinksTheShootTutorialUntilTheFirstShot()
	{
		var scene = new CarMission();
		// The level 1_2 shooting script replaces the scene's own, together with its tutorial.
		var shooter = LevelShooter<BulletShootingLevel1_2>(scene);
		var comeOut = Parts.Add<ComeOutMouseListnerLevel1_2>("Come Out 1_2");
		comeOut.gameObject.AddComponent<GUITexture>();
		comeOut.shootingButton = scene.Shoot.guiTexture;
		comeOut.TargetGUI = scene.TargetGUI.guiTexture;
		comeOut.guiTextTap = CarMission.Text("Tap to Come Out", new Vector2()).guiText;
		comeOut.guiTextTap.enabled = true;
		comeOut.tutorialGui = Parts.Gui("Come Out tutorial", true);
		comeOut.BulletShootingScrip = shooter;
		PlayerLoop.Frame();
		// Time is stopped before the tap, so coming out in this level must set the time scale back
		// to 1.
		Time.timeScale = 0;

		CarMission.Tap(comeOut.gameObject);
		// Sixty frames cover 1.2 s, and the tutorial text must be seen both shown and hidden
		// within them.
		bool[] shown = Enumerable.Range(0, 60).Select(_ => { PlayerLoop.Frame(); return shooter.guiTextTapShoot.enabled; }).ToArray();

		Assert.Equal(1, Time.timeScale);
		Assert.True(SmoothLookAtTarget.comeOutFlag);
		Assert.True(scene.Shoot.guiTexture.enabled);
		Assert.False(comeOut.guiTextTap.enabled || comeOut.tutorialGui.enabled || comeOut.guiTexture.enabled);
		Assert.Equal(ConstantStrings.Tap_to_Shoot, shooter.guiTextTapShoot.text);
		Assert.Contains(true, shown);
		Assert.Contains(false, shown);

		CarMission.Tap(scene.Shoot);
		// The first shot raises both the static alert and the instance alert.
		Assert.True(BulletShootingLevel1_2.bulletShootAlert && shooter.bulletShootAlert2);
		// The blink stops at the first shot; the 0.6 s wait lets any cycle already running end
		// before the check that the tutorial stays hidden.
		PlayerLoop.Run(0.6f);
		Assert.DoesNotContain(true, Enumerable.Range(0, 100).Select(_ => { PlayerLoop.Frame(); return shooter.guiTextTapShoot.enabled || shooter.TutorialShoot.enabled; }));
	}

	[Fact]
	public void ComingOutInLevel1_3BlinksTheNextTargetTutorialUntilRightThenShowsShootAndBlinksItsTutorialUntilTheFirstShot()
	{
		var scene = new CarMission();
		var shooter = LevelShooter<BulletShootingLevel1_3>(scene);
		// Left and Right start hidden, and coming out in level 1_3 must show them.
		scene.Left.guiTexture.enabled = scene.Right.guiTexture.enabled = false;
		// The Next tutorial sits on the Right button, so tapping Right is the release that ends
		// it.
		var tutorial = scene.Right.AddComponent<NextButtonTutorial>();
		tutorial.TutorialNext = Parts.Gui("Next tutorial");
		tutorial.guiTextTapNext = CarMission.Text("Tap to Next", new Vector2()).guiText;
		tutorial.TapTutorialGUITextScript = tutorial.guiTextTapNext.gameObject.AddComponent<TapTutorialGUIText>();
		var comeOut = scene.ComeOut.AddComponent<ComeOutMouseListnerLevel1_3>();
		// The plain come-out script is destroyed so that the tap runs the level 1_3 behaviour.
		Object.Destroy(scene.ComeOut.GetComponent<ComeOutMouseListner>());
		comeOut.TargetGUI = scene.TargetGUI.guiTexture;
		comeOut.guiTextTap = CarMission.Text("Tap to Come Out", new Vector2()).guiText;
		comeOut.tutorialGui = Parts.Gui("Come Out tutorial", true);
		comeOut.texturGlowNormal = new[] { scene.Glow, scene.Normal };
		comeOut.RightButton = scene.Right.guiTexture;
		comeOut.LeftButton = scene.Left.guiTexture;
		comeOut.NextButtonTutorialScript = tutorial;
		tutorial.shootingButton = scene.Shoot.guiTexture;
		tutorial.BulletShootingScrip = shooter;
		PlayerLoop.Frame();

		CarMission.Tap(scene.ComeOut);
		// NextButtonTutorial.blink shows the text for 0.5 s and hides it for 0.5 s, so 1.2 s of
		// samples catch both states.
		bool[] shown = Enumerable.Range(0, 60).Select(_ => { PlayerLoop.Frame(); return tutorial.guiTextTapNext.enabled; }).ToArray();

		Assert.True(SmoothLookAtTarget.comeOutFlag);
		Assert.True(scene.TargetGUI.guiTexture.enabled);
		Assert.True(scene.Left.guiTexture.enabled && scene.Right.guiTexture.enabled);
		Assert.False(scene.ComeOut.guiTexture.enabled || comeOut.tutorialGui.enabled);
		Assert.Equal(ConstantStrings.Tap_to_Next, tutorial.guiTextTapNext.text);
		Assert.Contains(true, shown);
		Assert.Contains(false, shown);
		// Shoot and its tutorial stay hidden until Right is tapped.
		Assert.False(scene.Shoot.guiTexture.enabled || shooter.guiTextTapShoot.enabled);

		// This first release of Right clears stopBlinkinFlag, shows Shoot and starts the shooter's
		// blink.
		CarMission.Tap(scene.Right);
		// A blink cycle that was already running can still show the Next tutorial for about 0.51 s
		// (the 0.01 s wait plus 0.5 s shown). The test therefore waits 0.6 s before checking that
		// it stays hidden.
		PlayerLoop.Run(0.6f);
		// Over two seconds of frames, Next must stay hidden while the shooting tutorial blinks.
		var frames = Enumerable.Range(0, 100).Select(_ => { PlayerLoop.Frame(); return (next: tutorial.guiTextTapNext.enabled || tutorial.TutorialNext.enabled, shoot: shooter.guiTextTapShoot.enabled); }).ToArray();
		Assert.DoesNotContain(true, frames.Select(frame => frame.next));
		Assert.Contains(true, frames.Select(frame => frame.shoot));
		Assert.Contains(false, frames.Select(frame => frame.shoot));
		Assert.True(scene.Shoot.guiTexture.enabled);
		Assert.Equal(ConstantStrings.Tap_to_Shoot, shooter.guiTextTapShoot.text);

		CarMission.Tap(scene.Shoot);
		PlayerLoop.Run(1.1f);
		Assert.DoesNotContain(true, Enumerable.Range(0, 100).Select(_ => { PlayerLoop.Frame(); return shooter.guiTextTapShoot.enabled || shooter.TutorialShoot.enabled; }));
	}

	// a level's own shooting script on the Shoot button in place of the scene's, with its "Tap to Shoot" tutorial
	// (BulletShootingLevel1_2 and BulletShootingLevel1_3 have the same fields and no common base)
	static T LevelShooter<T>(CarMission scene) where T : Component, new()
	{
		Object.Destroy(scene.Shoot.GetComponent<BulletShooting>());
		T script = scene.Shoot.AddComponent<T>();
		// The fields are set through dynamic binding at run time, so a script that lacks one of
		// these names fails here rather than at compile time.
		dynamic shooter = script;
		shooter.bulletShootingPoint = scene.Camera.transform;
		shooter.bullet_Prefab = scene.BulletPrefab.rigidbody;
		shooter.bulletFireTexture = scene.MuzzleFlash.renderer;
		shooter.texturGlowNormal = new[] { scene.Glow, scene.Normal };
		shooter.TutorialShoot = Parts.Gui("Shoot tutorial");
		GUIText text = CarMission.Text("Tap to Shoot", new Vector2()).guiText;
		shooter.guiTextTapShoot = text;
		shooter.TapTutorialGUITextScript = text.gameObject.AddComponent<TapTutorialGUIText>();
		return script;
	}

	[Fact]
	public void ShootingCopiesTheBulletAtTheMuzzlePushesItForwardAndFlashes()
	{
		var scene = new CarMission();
		PlayerLoop.Frame();
		CarMission.Tap(scene.ComeOut);
		PlayerLoop.Run(1);
		var shooter = scene.Shoot.GetComponent<BulletShooting>();

		scene.Shoot.SendMessage("OnMouseDown");
		Assert.Same(scene.Glow, scene.Shoot.guiTexture.texture);
		Assert.True(scene.MuzzleFlash.renderer.enabled);
		Assert.Equal("bulletSound", scene.Audio.played.Last().name);
		GameObject bullet = scene.Bullet;
		// The shot fires a copy of the prefab; the prefab itself keeps zero velocity.
		Assert.NotSame(scene.BulletPrefab, bullet);
		Assert.True(bullet.transform.position == scene.Camera.transform.position);
		// The bullet's direction matches the camera's forward direction to within 1e-4.
		Assert.True((bullet.rigidbody.velocity.normalized - scene.Camera.transform.forward).magnitude < 1e-4f);
		Assert.True(scene.BulletPrefab.rigidbody.velocity == Vector3.zero);
		// 0.1 s is enough for the muzzle flash to go out.
		PlayerLoop.Run(0.1f);
		Assert.False(scene.MuzzleFlash.renderer.enabled);
		Assert.True(BulletShooting.bulletShootAlert && shooter.bulletShootAlert2);
		scene.Shoot.SendMessage("OnMouseUp");
		Assert.Same(scene.Normal, scene.Shoot.guiTexture.texture);

		// the alerts are raised by the first shot only
		BulletShooting.bulletShootAlert = false;
		CarMission.Tap(scene.Shoot);
		PlayerLoop.Run(0.1f);
		Assert.False(BulletShooting.bulletShootAlert);
		// Both shots play the bullet sound; only the alerts happen once.
		Assert.Equal(2, scene.Audio.played.Count(clip => clip.name == "bulletSound"));
	}

	[Fact]
	public void TheLevel1_3ShotStopsItsTutorialAndRaisesItsAlertsOnce()
	{
		var scene = new CarMission();
		var shooter = LevelShooter<BulletShootingLevel1_3>(scene);
		PlayerLoop.Frame();

		// Even without coming out, the level 1_3 shot fires a copy and clears its blink flag.
		CarMission.Tap(scene.Shoot);
		Assert.NotSame(scene.BulletPrefab, scene.Bullet);
		Assert.False(shooter.stopBlinkinFlag);
		Assert.True(BulletShootingLevel1_3.bulletShootAlert && shooter.bulletShootAlert2);
		Assert.Same(scene.Normal, scene.Shoot.guiTexture.texture);
		// Clearing the static alert shows that a second shot does not raise it again.
		BulletShootingLevel1_3.bulletShootAlert = false;
		CarMission.Tap(scene.Shoot);
		Assert.False(BulletShootingLevel1_3.bulletShootAlert);
	}

	[Fact]
	public void RightAndLeftMoveTheCameraTargetRoundTheTargetsAndItsArrows()
	{
		var scene = new CarMission();
		var person = new GameObject("Target person");
		person.AddComponent<Animation>();
		var die = person.AddComponent<AccidentDieAnimationPlay>();
		die.person = person.transform;
		var play = person.AddComponent<DefaultPlayAnimation>();
		play.person = play.TargetCube = person.transform;
		play.SmoothLookAtTargetScript = scene.Camera.GetComponent<SmoothLookAtTarget>();
		play.DieANimationPlayScript = die;
		play.ArrowEnablingGameObject = new GameObject("Person arrow");
		var aim = scene.Camera.GetComponent<SmoothLookAtTarget>();
		// Appending puts the person at index 2, so stepping right goes from car 0 to car 1, then
		// to the person, then back to car 0.
		aim.targets = aim.targets.Append(person.transform).ToArray();
		PlayerLoop.Frame();
		// On the first frame the arrow of the initial target, the first car, is active.
		Assert.True(scene.Arrows[0].activeSelf);

		CarMission.Tap(scene.Right);
		Assert.Same(scene.Cars[1].transform, aim.target);
		Assert.Equal("Button_press", scene.Audio.played.Last().name);
		Assert.True(scene.Arrows[1].activeSelf);
		Assert.False(scene.Arrows[0].activeSelf || play.ArrowEnablingGameObject.activeSelf);

		CarMission.Tap(scene.Right);
		Assert.Same(person.transform, aim.target);
		Assert.True(play.ArrowEnablingGameObject.activeSelf);
		Assert.False(scene.Arrows[1].activeSelf);

		// Right from index 2 wraps round to 0, and Left from index 0 goes to (0 - 1 + 3) % 3 = 2,
		// the person.
		CarMission.Tap(scene.Right);
		Assert.Same(scene.Cars[0].transform, aim.target);
		CarMission.Tap(scene.Left);
		Assert.Same(person.transform, aim.target);
		CarMission.Tap(scene.Left);
		Assert.Same(scene.Cars[1].transform, aim.target);
		Assert.True(scene.Arrows[1].activeSelf);
		Assert.False(play.ArrowEnablingGameObject.activeSelf);
		Assert.Same(scene.Normal, scene.Left.guiTexture.texture);
	}
}

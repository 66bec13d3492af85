/*
 * Plays each mission's ending in the CarMission scene: shooting the right or the wrong car, the
 * highway car at the logs, accidents that kill targets or innocents, and the truck escape. Helpers
 * build the extra cars, people and trucks, with their scripts wired to the scene's end screens,
 * texts and buttons. Collisions are fired by sending OnTriggerEnter with a tagged collider. Each
 * delay is timed by running just short of it and then just past it. AssertEnd then checks what
 * HomeNextButtonsEnabling shows one second later.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// the car-target, highway, accident and truck-escape missions
public class MissionTests
{
	/// <summary>
	/// Next is shown only for an accomplished mission, and the mission-button sound must be the
	/// last sound played.
	/// </summary>
	static void AssertEnd(CarMission scene, bool accomplished, string reason)
	{
		Assert.Equal(accomplished ? "Mission Accomplished" : "Mission Failed", scene.MissionText.guiText.text);
		Assert.True(scene.MissionText.guiText.enabled && scene.ReasonText.guiText.enabled);
		Assert.Equal(reason, scene.ReasonText.guiText.text);
		Assert.True(scene.Home.guiTexture.enabled && scene.Retry.guiTexture.enabled);
		Assert.Equal(accomplished, scene.Next.guiTexture.enabled);
		Assert.Equal("Mission_Button", scene.Audio.played.Last().name);
	}

	[Fact]
	public void CarsDriveToTheirEndPoints()
	{
		var scene = new CarMission();
		// Seventeen seconds of frames bring both cars exactly to their end points.
		PlayerLoop.Run(17);
		foreach (GameObject car in scene.Cars)
			Assert.True(car.transform.position == car.GetComponent<movingCar>().EndPoint.position);
	}

	[Fact]
	public void ShootingTheRightCarBlastsItAndAccomplishesTheMissionWithTheNextButton()
	{
		// English and mission 1 are set because the expected reason is given as literal English
		// text.
		ConstantStrings.setLanguageStrings(0);
		MissionStringSelection.LevelSelection = 1;
		var scene = new CarMission();
		GameObject car = scene.Cars[1];
		PlayerLoop.Frame();
		CarMission.Tap(scene.ComeOut);
		CarMission.Tap(scene.Right);
		// Tapping Right moves the aim to the second car, the one this mission wants hit.
		CarMission.Tap(scene.Shoot);
		GameObject bullet = scene.Bullet;
		Vector3 place = car.transform.position;

		CarMission.Hit(car, bullet);
		PlayerLoop.Frame();

		Assert.True(bullet == null);
		Assert.Equal("car_blast", scene.Audio.played.Last().name);
		GameObject explosion = PlayerLoop.objects.Last(o => o.name == "Explosion");
		Assert.NotSame(scene.ExplosionPrefab, explosion);
		Assert.Same(car.transform, explosion.transform.parent);
		Assert.True(explosion.transform.position == place);
		// The blasted car's material is darkened to a red value of 0.1.
		Assert.Equal(0.1f, car.renderer.material.color.r);
		PlayerLoop.Run(0.3f);
		// Within 0.3 s the main camera zooms in below 30 degrees, and the car has upward velocity
		// but has not yet moved.
		Assert.True(Camera.main.fieldOfView < 30);
		Assert.True(car.rigidbody.velocity.y > 0);
		Assert.True((car.transform.position - place).magnitude < 1e-4f);
		PlayerLoop.Run(2.5f);
		Assert.False(scene.LevelComplete.guiTexture.enabled);

		// The complete screen appears between about 2.8 s (0.02 + 0.3 + 2.5) and 3.3 s after the
		// hit.
		PlayerLoop.Run(0.5f);
		Assert.True(scene.LevelComplete.guiTexture.enabled);
		Assert.False(scene.LevelIncomplete.guiTexture.enabled);
		Assert.Equal("Mission_Acconplished", scene.Audio.played.Last().name);
		Assert.True(car.rigidbody.isKinematic);
		Assert.False(scene.Home.guiTexture.enabled);
		// One more second lets the buttons' one-second delay pass before the end screen is
		// checked.
		PlayerLoop.Run(1);
		AssertEnd(scene, true, "Impressed! with your first mission");
	}

	[Fact]
	public void ShootingTheWrongCarFailsTheMissionWithoutNextAndOnlyOneCarBlasts()
	{
		MissionStringSelection.LevelSelection = 1;
		var scene = new CarMission();
		PlayerLoop.Frame();
		CarMission.Tap(scene.ComeOut);
		CarMission.Tap(scene.Shoot);
		// The wrong car, index 0, is hit first, and 1.8 s later the fail screen has not shown yet.
		CarMission.Hit(scene.Cars[0], scene.Bullet);
		PlayerLoop.Run(1.8f);
		Assert.False(scene.LevelIncomplete.guiTexture.enabled);
		// A later shot that hits the right car must neither blast it nor save the mission.
		CarMission.Tap(scene.Shoot);
		CarMission.Hit(scene.Cars[1], scene.Bullet);

		PlayerLoop.Run(0.3f);
		Assert.True(scene.LevelIncomplete.guiTexture.enabled);
		Assert.Equal(ConstantStrings.Mission_Failed_Reason_01, scene.ReasonText.guiText.text);
		Assert.True(scene.Cars[0].rigidbody.isKinematic);
		PlayerLoop.Run(5);
		AssertEnd(scene, false, ConstantStrings.Mission_Failed_Reason_01);
		Assert.Single(scene.Audio.played, clip => clip.name == "car_blast");
		Assert.False(scene.LevelComplete.guiTexture.enabled);
		// Only the first car hit blasted; the right car keeps a red value of 1.
		Assert.Equal(1f, scene.Cars[1].renderer.material.color.r);
	}

	/// <summary>
	/// A car on the highway script heading for z = 100 at speed 0.1, wired to the scene's cameras
	/// and end screens; right says whether its blast counts as the right one.
	/// </summary>
	static movingCarHighway HighwayCar(CarMission scene, bool right, SmoothLookAt secondCamera)
	{
		var car = new GameObject("Highway car");
		car.AddComponent<Rigidbody>();
		car.AddComponent<Renderer>();
		car.AddComponent<Animation>().Play();
		var highway = car.AddComponent<movingCarHighway>();
		highway.movingCar = car.transform;
		highway.StopCar = car;
		highway.EndPoint = new GameObject("Highway end").transform;
		highway.EndPoint.position = new Vector3(0, 0, 100);
		highway.carExplosion = scene.ExplosionPrefab.transform;
		highway.SmoothLookAtScript = secondCamera;
		highway.SmoothLookAtTarget = scene.Camera.GetComponent<SmoothLookAtTarget>();
		highway.EnablingGUITextsReason = scene.MissionText.GetComponent<EnablingGUITextsReason>();
		highway.ReasonForKilledGUIText = scene.ReasonText.GetComponent<EnablingGUITextsReason>();
		highway.HomeNextButtonsEnabling = scene.Buttons;
		highway.Car_Renderer = car.renderer;
		highway.RightCarBlast = right;
		highway.Speed = 0.1f;
		highway.levelComplete = scene.LevelComplete.guiTexture;
		highway.LevelIncomplete = scene.LevelIncomplete.guiTexture;
		return highway;
	}

	[Fact]
	public void TheHighwayCarHittingTheLogsStopsIsWatchedZoomedBlastsAndAccomplishesAfterSixSeconds()
	{
		MissionStringSelection.LevelSelection = 1;
		var scene = new CarMission();
		var secondCamera = Parts.Add<SmoothLookAt>("Second camera");
		movingCarHighway highway = HighwayCar(scene, true, secondCamera);
		PlayerLoop.Run(1);
		Vector3 stopped = highway.transform.position;
		Assert.True(stopped.z > 4);

		// Hitting the logs stops the car at once: half a second and a second trigger later, it is
		// still where it was before the first trigger.
		highway.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("logs"));
		PlayerLoop.Run(0.5f);
		highway.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("logs"));
		Assert.True(highway.transform.position == stopped);
		Assert.NotSame(highway.transform, secondCamera.target);
		PlayerLoop.Run(0.6f);
		// The second camera takes the car as its target between 0.5 s and 1.1 s after the logs.
		Assert.Same(highway.transform, secondCamera.target);
		Assert.Same(highway.transform, scene.Camera.GetComponent<SmoothLookAtTarget>().target);
		PlayerLoop.Run(0.3f);
		Assert.True(Camera.main.fieldOfView < 30);
		PlayerLoop.Run(0.8f);
		// By 2.2 s after the logs, the camera lerp is over, one explosion is parented to the car,
		// and the static blast number is -1.
		Assert.False(highway.MakingCameraLerp);
		Assert.Single(PlayerLoop.objects, o => o.name == "Explosion" && o.transform.parent == highway.transform);
		Assert.Equal(-1, movingCarHighway.StaticCarBlastNo);
		Assert.Equal("car_blast", scene.Audio.played.Last().name);
		Assert.Equal(0.1f, highway.Car_Renderer.material.color.r);
		Assert.False(highway.animation.isPlaying);
		// The mission is not complete at 6.7 s after the logs (0.5 + 0.6 + 0.3 + 0.8 + 4.5) and is
		// complete by 7.3 s.
		PlayerLoop.Run(4.5f);
		Assert.False(scene.LevelComplete.guiTexture.enabled);

		PlayerLoop.Run(0.6f);
		Assert.True(scene.LevelComplete.guiTexture.enabled);
		PlayerLoop.Run(1);
		AssertEnd(scene, true, ConstantStrings.Mission_Complete_Reason_01);
	}

	[Fact]
	public void TheWrongHighwayCarFailsAfterFiveSeconds()
	{
		MissionStringSelection.LevelSelection = 1;
		var scene = new CarMission();
		movingCarHighway highway = HighwayCar(scene, false, Parts.Add<SmoothLookAt>("Second camera"));
		PlayerLoop.Frame();

		highway.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("logs"));
		// For the wrong car, the fail screen appears between 5.9 s and 6.1 s after the logs.
		PlayerLoop.Run(5.9f);
		Assert.False(scene.LevelIncomplete.guiTexture.enabled);
		PlayerLoop.Run(0.2f);
		Assert.True(scene.LevelIncomplete.guiTexture.enabled);
		PlayerLoop.Run(1);
		AssertEnd(scene, false, ConstantStrings.Mission_Failed_Reason_01);
	}

	/// <summary>
	/// A person with the accident death script, wired to the scene's end screens and texts. marked
	/// is true for a target and false for an innocent, and targets is passed to tempPersonDie.
	/// </summary>
	static AccidentDieAnimationPlay Person(CarMission scene, string name, bool marked, int targets)
	{
		var person = new GameObject(name);
		person.AddComponent<Animation>();
		var die = person.AddComponent<AccidentDieAnimationPlay>();
		die.person = person.transform;
		die.MarkingInnocentFlag = marked;
		die.tempPersonDie = targets;
		die.CarGameObject = scene.Cars[0];
		die.DieLevelComplete = scene.LevelComplete.guiTexture;
		die.DieLevelIncomplete = scene.LevelIncomplete.guiTexture;
		die.EnablingGUITextsReasonScript = scene.MissionText.GetComponent<EnablingGUITextsReason>();
		die.ReasonForKilledGUIText = scene.ReasonText.GetComponent<EnablingGUITextsReason>();
		die.HomeNextButtonsEnabling = scene.Buttons;
		die.RagdollActivate = new GameObject(name + " ragdoll");
		die.RagdollActivate.AddComponent<Rigidbody>();
		// The ragdoll starts inactive, and the death turns it on.
		die.RagdollActivate.SetActive(false);
		die.blood = new GameObject("Blood").transform;
		return die;
	}

	[Fact]
	public void TheSpeedingCarKillingTheLastTargetPlaysTheDeathInSlowMotionAndAccomplishesTheMission()
	{
		MissionStringSelection.LevelSelection = 1;
		var scene = new CarMission();
		var speed = scene.Cars[0].AddComponent<AccidentSpeed>();
		speed.MovingCarScript = scene.Cars[0].GetComponent<movingCar>();
		AccidentDieAnimationPlay first = Person(scene, "First target", true, 2), last = Person(scene, "Last target", true, 2);
		PlayerLoop.Frame();
		Assert.True(first.animation.isPlaying);

		// The car's own SpeedIncrease trigger raises its movingCar speed to 0.5.
		scene.Cars[0].SendMessage("OnTriggerEnter", Parts.Tagged("SpeedIncrease"));
		Assert.Equal(0.5f, speed.MovingCarScript.Speed);
		Collider trigger = Parts.Tagged("SpeedIncrease");
		// Being hit destroys the collider's object, turns on the ragdoll moving forward, places a
		// new blood copy at it, plays the death sound and stops the walk animation.
		first.gameObject.SendMessage("OnTriggerEnter", trigger);
		Assert.True(trigger.gameObject == null);
		Assert.True(first.RagdollActivate.activeSelf);
		Assert.True(first.RagdollActivate.rigidbody.velocity.z > 0);
		Assert.Contains(PlayerLoop.objects, o => o.name == "Blood" && o.transform.position == first.RagdollActivate.transform.position && o != first.blood.gameObject);
		Assert.Equal("Man_Die_Sound", scene.Audio.played.Last().name);
		Assert.False(first.animation.isPlaying);
		Assert.Equal(1, AccidentDieAnimationPlay.personDieNumber);
		// Slow motion holds at 0.3 from about 0.55 s after the death, still at 1.55 s, and is back
		// to 1 by 2.25 s.
		PlayerLoop.Run(0.55f);
		Assert.Equal(0.3f, Time.timeScale);
		PlayerLoop.Run(1);
		Assert.True(Camera.main.fieldOfView < 30);
		Assert.Equal(0.3f, Time.timeScale);
		PlayerLoop.Run(0.7f);
		Assert.Equal(1, Time.timeScale);
		PlayerLoop.Run(3);
		// One of the two targets is dead, so the mission is not complete yet.
		Assert.False(scene.LevelComplete.guiTexture.enabled);

		last.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("SpeedIncrease"));
		// The last target's death completes the mission between 3 s and 3.3 s later.
		PlayerLoop.Run(3);
		Assert.False(scene.LevelComplete.guiTexture.enabled);
		PlayerLoop.Run(0.3f);
		Assert.True(scene.LevelComplete.guiTexture.enabled);
		Assert.False(AccidentDieAnimationPlay.innocentPersonFlag);
		Assert.True(scene.Cars[0].rigidbody.isKinematic);
		PlayerLoop.Run(1);
		AssertEnd(scene, true, ConstantStrings.Mission_Complete_Reason_01);
	}

	[Fact]
	public void KillingAnInnocentFailsTheAccidentMission()
	{
		MissionStringSelection.LevelSelection = 1;
		var scene = new CarMission();
		Person(scene, "Target", true, 1);
		AccidentDieAnimationPlay innocent = Person(scene, "Innocent", false, 1);
		PlayerLoop.Frame();

		innocent.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("SpeedIncrease"));
		// An innocent's death fails the mission between 2.5 s and 2.8 s later, and it still counts
		// toward personDieNumber.
		PlayerLoop.Run(2.5f);
		Assert.False(scene.LevelIncomplete.guiTexture.enabled);
		PlayerLoop.Run(0.3f);
		Assert.True(scene.LevelIncomplete.guiTexture.enabled);
		Assert.Equal(1, AccidentDieAnimationPlay.personDieNumber);
		PlayerLoop.Run(1);
		AssertEnd(scene, false, ConstantStrings.Mission_Failed_Reason_01);
	}

	/// <summary>
	/// A truck with the escape script, wired to fail the mission on the scene's screens, texts and
	/// buttons.
	/// </summary>
	static levelIncompleteTrucks Truck(CarMission scene)
	{
		var truck = new GameObject("Truck");
		truck.AddComponent<Rigidbody>();
		var escape = truck.AddComponent<levelIncompleteTrucks>();
		escape.CarGameObject = truck;
		escape.levelIncompleteTexture = scene.LevelIncomplete.guiTexture;
		escape.MissionGUITextScript = scene.MissionText.GetComponent<EnablingGUITextsReason>();
		escape.EnablingGUITextsReasonScript = scene.ReasonText.GetComponent<EnablingGUITextsReason>();
		escape.HomeNextButtonsEnabling = scene.Buttons;
		return escape;
	}

	[Fact]
	public void TheTruckEscapingWithATargetAliveFailsTheMission()
	{
		var scene = new CarMission();
		Person(scene, "Target", true, 1);
		levelIncompleteTrucks truck = Truck(scene);
		PlayerLoop.Frame();

		// A ChangeFOV trigger while a target is alive fails the mission at once and makes the
		// truck kinematic.
		truck.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("ChangeFOV"));
		Assert.True(scene.LevelIncomplete.guiTexture.enabled);
		Assert.True(truck.rigidbody.isKinematic);
		PlayerLoop.Run(1.1f);
		// The reason shown is Target Escaped, checked after the buttons' one-second delay.
		AssertEnd(scene, false, ConstantStrings.Mission_Target_Escaped);
	}

	[Fact]
	public void TheTruckEscapingWithNoTargetLeftChangesNothing()
	{
		var scene = new CarMission();
		AccidentDieAnimationPlay target = Person(scene, "Target", true, 1);
		levelIncompleteTrucks truck = Truck(scene);
		PlayerLoop.Frame();
		// The only target is killed first, so the later escape fails nothing and the mission
		// completes instead.
		target.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("SpeedIncrease"));
		PlayerLoop.Run(1);

		truck.gameObject.SendMessage("OnTriggerEnter", Parts.Tagged("ChangeFOV"));
		PlayerLoop.Run(4);
		Assert.False(scene.LevelIncomplete.guiTexture.enabled);
		Assert.False(truck.rigidbody.isKinematic);
		Assert.True(scene.LevelComplete.guiTexture.enabled);
	}
}

/*
 * People, patrols and ships are built from single components, the loop is advanced with
 * PlayerLoop.Run for a set time or PlayerLoop.Frame for one step, and positions, flags and
 * animations are checked between runs. A shot is fired by tapping the scene's Shoot texture, and a
 * hit is faked by sending OnTriggerEnter with a collider. Tests that need the shooter, camera or
 * bullet take them from a new CarMission.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// people and ships move and react
public class PeopleTests
{
	[Fact]
	public void AWalkerReachesItsEndPointAndRaisesItsHandsAndAShipSails()
	{
		PlayerLoop.Reset();
		var walker = Parts.Add<movingPerson>("Walker");
		walker.gameObject.AddComponent<Animation>();
		// the end point is 3 units ahead on z, near enough to reach within the first second.
		walker.EndPoint = Marker(new Vector3(0, 0, 3));
		walker.AnimationController = walker.gameObject.AddComponent<AnimationController>();
		walker.AnimationController.animate = walker.transform;
		var ship = Parts.Add<movingCargoShip>("Ship");
		ship.EndPoint = Marker(new Vector3(0, 0, 100));
		ship.Speed = 0.1f;

		// after one second the walker has arrived and stopped, while the ship, heading for z 100,
		// is under way past z 4.
		PlayerLoop.Run(1);
		Assert.True(walker.StopMoving);
		Assert.True(ship.transform.position.z > 4);
		// a second later StopMoving is false again, the walker stands exactly on its end point and
		// handsup plays.
		PlayerLoop.Run(1);
		Assert.False(walker.StopMoving);
		Assert.True(walker.transform.position == walker.EndPoint.position);
		Assert.True(walker.animation.IsPlaying("handsup"));
	}

	/// <summary>
	/// an empty object whose position serves as a start, end or target point.
	/// </summary>
	static Transform Marker(Vector3 position)
	{
		var marker = new GameObject("Marker").transform;
		marker.position = position;
		return marker;
	}

	[Fact]
	public void PatrolsGoBackAndForthUntilTheFirstShotAndTheAccidentWalkerUntilABulletHitsIt()
	{
		var scene = new CarMission();
		var shooter = scene.Shoot.GetComponent<BulletShooting>();
		// patrol and walker get the same two-unit path on z, the walker 10 units aside on x.
		var patrol = Parts.Add<DefaultWalkingAnimation>("Patrol");
		patrol.BulletShootingScript = shooter;
		patrol.LOOKStartPoint = Marker(new Vector3(0, 0, 0));
		patrol.LOOKEndPoint = Marker(new Vector3(0, 0, 2));
		patrol.temporaryTargetPosition = Marker(new Vector3(0, 0, 2));
		var walker = Parts.Add<DefaultWalkingAccident>("Walker");
		walker.transform.position = new Vector3(10, 0, 0);
		walker.BulletShootingScript = shooter;
		walker.LOOKStartPoint = Marker(new Vector3(10, 0, 0));
		walker.LOOKEndPoint = Marker(new Vector3(10, 0, 2));
		walker.temporaryTargetPosition = Marker(new Vector3(10, 0, 2));

		// 0.8 seconds take the patrol from one end to the other, while the accident walker waits
		// for the first shot.
		PlayerLoop.Run(0.8f);
		Assert.True(patrol.transform.position == new Vector3(0, 0, 2));
		PlayerLoop.Run(0.8f);
		Assert.True(patrol.transform.position == new Vector3(0, 0, 0));
		Assert.True(walker.transform.position == new Vector3(10, 0, 0));
		// the shot comes part way along the patrol's next leg, so its position shows whether it
		// stopped.
		PlayerLoop.Run(0.4f);
		CarMission.Tap(scene.Shoot);
		Vector3 stopped = patrol.transform.position;
		float walked = walker.transform.position.z;
		PlayerLoop.Run(0.3f);
		Assert.True(patrol.transform.position == stopped);
		Assert.True(walker.transform.position.z > walked);

		walker.gameObject.SendMessage("OnTriggerEnter", scene.Bullet.GetComponent<Collider>());
		Vector3 hit = walker.transform.position;
		PlayerLoop.Run(0.3f);
		Assert.True(walker.transform.position == hit);
	}

	[Fact]
	public void TheFirstShotStartsTheChosenEscapeAnimationAndShowsTheHiddenPerson()
	{
		var scene = new CarMission();
		var idle = Parts.Add<DefaultIdleAnimation>("Idle");
		idle.IdlePerson = idle.transform;
		idle.gameObject.AddComponent<Animation>();
		var runner = Parts.Add<DefaultPlayAnimation>("Runner");
		runner.gameObject.AddComponent<Animation>();
		runner.person = runner.transform;
		runner.RunningSpeedAnimation = true;
		runner.SmoothLookAtTargetScript = scene.Camera.GetComponent<SmoothLookAtTarget>();
		runner.ArrowEnablingGameObject = new GameObject("Runner arrow");
		runner.AnimationControllerScript = runner.gameObject.AddComponent<AnimationController>();
		runner.AnimationControllerScript.animate = runner.transform;
		runner.AnimationSelection = 0;
		var hidden = new GameObject("Hidden person");
		hidden.SetActive(false);
		Parts.Add<ActivatingPerson>("Activating").person = hidden;

		// before a shot both idle and runner play a clip, and the running clip's speed is already
		// 0.5, but running itself isn't playing and the hidden person stays off.
		PlayerLoop.Run(0.5f);
		Assert.True(idle.animation.isPlaying && runner.animation.isPlaying);
		Assert.Equal(0.5f, runner.animation["running"].speed);
		Assert.False(runner.animation.IsPlaying("running") || hidden.activeSelf);

		CarMission.Tap(scene.Shoot);
		PlayerLoop.Frame();
		Assert.True(runner.animation.IsPlaying("running"));
		Assert.True(hidden.activeSelf);
		// the alert flag is down again 0.3 seconds after the shot.
		PlayerLoop.Run(0.3f);
		Assert.False(BulletShooting.bulletShootAlert);
	}

	[Fact]
	public void ABulletThatHitsAPersonIsRemoved()
	{
		var scene = new CarMission();
		PlayerLoop.Frame();
		CarMission.Tap(scene.Shoot);
		GameObject bullet = scene.Bullet;
		// a car-tagged collider leaves the bullet alive; a person-tagged one destroys it, which
		// Unity's == null reports, and it leaves the loop's objects.
		bullet.SendMessage("OnTriggerEnter", Parts.Tagged("car"));
		Assert.False(bullet == null);
		bullet.SendMessage("OnTriggerEnter", Parts.Tagged("person"));
		Assert.True(bullet == null);
		Assert.DoesNotContain(bullet, PlayerLoop.objects);
	}
}

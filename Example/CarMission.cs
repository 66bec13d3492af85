// The scene of one car-target mission, built in code as the editor's scene would hold it, and the taps and
// trigger hits that Unity's input and physics would send to it.
using System.Linq;
using UnityEngine;

/// <summary>
/// Builds the mission's objects into PlayerLoop.objects and connects the scripts to each other. The
/// static Tap and Hit then send input and physics messages into that scene. Scripts get Awake and
/// Start only when PlayerLoop.Frame runs, so a new scene has run none of them before its first
/// frame.
/// </summary>
public class CarMission
{
	public readonly GameObject Camera, ComeOut, Shoot, Left, Right, Home, Retry, Next, TargetGUI, LevelComplete, LevelIncomplete;
	public readonly GameObject MuzzleFlash, BulletPrefab, ExplosionPrefab, MissionText, ReasonText, LoadingText;
	// the car on the left and the car on the right, the right target, and the arrows over them
	public readonly GameObject[] Cars = new GameObject[2], Arrows = new GameObject[2];
	public readonly AudioSource Audio;
	public readonly HomeNextButtonsEnabling Buttons;
	public readonly Texture2D Glow = new Texture2D { name = "glow" }, Normal = new Texture2D { name = "normal" };

	public CarMission()
	{
		// Reset clears PlayerLoop.objects, time, prefs and the requested level, so nothing from an
		// earlier scene survives. It must run before any GameObject is made, because each
		// GameObject constructor adds itself to that list and the AdjustGUI list at the end reads
		// the whole list.
		PlayerLoop.Reset();
		// Camera.main looks for an active object with this tag and an enabled Camera, so the
		// object needs both the tag and the component.
		Camera = new GameObject("Main Camera") { tag = "MainCamera" };
		Camera.AddComponent<Camera>();
		Camera.transform.position = new Vector3(0, 2, -10);
		// One look-at script is shared by the target buttons and both cars; its targets are filled
		// in only after the cars exist.
		var aim = Camera.AddComponent<SmoothLookAtTarget>();

		var sounds = new GameObject("AudioController");
		Audio = sounds.AddComponent<AudioSource>();
		var audio = sounds.AddComponent<AudioController>();
		audio.bulletSound = Clip("bulletSound"); audio.Man_Die_Sound = Clip("Man_Die_Sound"); audio.come_out = Clip("come_out");
		audio.Button_press = Clip("Button_press"); audio.Mission_Button = Clip("Mission_Button"); audio.Mission_Acconplished = Clip("Mission_Acconplished");
		audio.car_blast = Clip("car_blast"); audio.wodden_logs = Clip("wodden_logs"); audio.glass_break = Clip("glass_break");

		// The target overlay, both end screens and the loading screen start hidden; only the Retry
		// and Next scripts are given the loading screen.
		TargetGUI = Gui("Target", false, new Rect(140, 80, 200, 160));
		LevelComplete = Gui("Mission Accomplished screen", false, new Rect(0, 0, 480, 320));
		LevelIncomplete = Gui("Mission Failed screen", false, new Rect(0, 0, 480, 320));
		var loadingScreen = Gui("Loading screen", false, new Rect(0, 0, 480, 320));
		MissionText = Text("Mission text", new Vector2(240, 200));
		ReasonText = Text("Reason text", new Vector2(240, 170));
		LoadingText = Text("Loading text", new Vector2(240, 160));
		LoadingText.guiText.text = ConstantStrings.Loading_Text;

		// Shoot starts hidden and Come Out starts shown; the Come Out script is given the Shoot
		// texture and the target overlay's texture.
		Shoot = Gui("Shoot", false, new Rect(400, 20, 64, 64));
		MuzzleFlash = new GameObject("Muzzle flash");
		MuzzleFlash.AddComponent<Renderer>().enabled = false;
		// The bullet tag lets Bullet find shots, because Instantiate copies the tag; the prefab
		// itself is tagged too, so Bullet returns the prefab until the first copy is made.
		BulletPrefab = new GameObject("Bullet") { tag = "bullet" };
		BulletPrefab.AddComponent<Rigidbody>();
		BulletPrefab.AddComponent<Collider>();
		BulletPrefab.AddComponent<DetroyingBulletIfHit>();
		ExplosionPrefab = new GameObject("Explosion");
		var shooting = Shoot.AddComponent<BulletShooting>();
		shooting.bulletShootingPoint = Camera.transform;
		// The shooting script gets the prefab's Rigidbody, so Instantiate on it returns the
		// Rigidbody of the new copy rather than a GameObject.
		shooting.bullet_Prefab = BulletPrefab.rigidbody;
		shooting.bulletFireTexture = MuzzleFlash.renderer;
		// Glow comes first and Normal second in this array.
		shooting.texturGlowNormal = new[] { Glow, Normal };

		ComeOut = Gui("Come Out", true, new Rect(400, 100, 64, 64));
		var comeOut = ComeOut.AddComponent<ComeOutMouseListner>();
		comeOut.shootingButton = Shoot.guiTexture;
		comeOut.TargetGUI = TargetGUI.guiTexture;
		comeOut.textureGlow = Glow;
		Left = TargetButton("Left", -1, aim);
		Right = TargetButton("Right", 1, aim);

		// Home, Retry and Next sit 108 pixels apart, at x 100, 208 and 316, and all start hidden;
		// the Buttons object below is given all three textures.
		Home = Gui("Home", false, new Rect(100, 40, 64, 64));
		Home.AddComponent<Button_Home>().textureGlow = Glow;
		Retry = Gui("Retry", false, new Rect(208, 40, 64, 64));
		var retry = Retry.AddComponent<Button_Retry>();
		retry.textureGlow = Glow;
		retry.LoadingScreen = loadingScreen.guiTexture;
		retry.LoadingGUIText = LoadingText.guiText;
		Next = Gui("Next", false, new Rect(316, 40, 64, 64));
		var next = Next.AddComponent<Button_NextLevel>();
		next.textureGlow = Glow;
		next.LoadingScreen = loadingScreen.guiTexture;
		next.LoadingGUIText = LoadingText.guiText;
		Buttons = new GameObject("Mission buttons").AddComponent<HomeNextButtonsEnabling>();
		Buttons.HomeButton = Home.guiTexture;
		Buttons.RetryButton = Retry.guiTexture;
		Buttons.NextButton = Next.guiTexture;

		// Index 0 is the left car at x -5 and index 1 is the right car at x 5, both at z 20.
		for (int i = 0; i < 2; i++)
		{
			Cars[i] = new GameObject(i == 0 ? "Left car" : "Right car");
			Cars[i].transform.position = new Vector3(i == 0 ? -5 : 5, 0, 20);
			Cars[i].AddComponent<Rigidbody>();
			Cars[i].AddComponent<Renderer>();
			Cars[i].AddComponent<Animation>();
			Cars[i].AddComponent<Collider>();
			Arrows[i] = new GameObject(Cars[i].name + " arrow");
			Arrows[i].SetActive(false);
			var car = Cars[i].AddComponent<movingCar>();
			car.gz = Cars[i].transform;
			car.EndPoint = new GameObject(Cars[i].name + " end point").transform;
			// The end point lies 40 units further along z; for example, the left car at (-5, 0,
			// 20) gets an end point at (-5, 0, 60).
			car.EndPoint.position = Cars[i].transform.position + new Vector3(0, 0, 40);
			car.carExplosion = ExplosionPrefab.transform;
			car.cameraZooming = Camera.transform;
			car.StopCar = Cars[i];
			car.SmoothLookAtTargetScript = aim;
			car.EnablingGUITextsReason = MissionText.GetComponent<EnablingGUITextsReason>();
			car.ReasonForKilledGUIText = ReasonText.GetComponent<EnablingGUITextsReason>();
			car.HomeNextButtonsEnabling = Buttons;
			car.Car_Renderer = Cars[i].renderer;
			// Only the car at index 1 gets RightCarBlast set, so the right car is the correct
			// target.
			car.RightCarBlast = i == 1;
			car.carBlastCount = 1;
			car.Speed = 0.05f;
			car.levelComplete = LevelComplete.guiTexture;
			car.LevelIncomplete = LevelIncomplete.guiTexture;
			car.ArrowEnablingGameObject = Arrows[i];
		}
		// The targets keep the Cars order, left then right, and aiming starts at the left car.
		aim.targets = Cars.Select(car => car.transform).ToArray();
		aim.target = aim.targets[0];

		var fitting = new GameObject("AdjustGUI").AddComponent<AdjustGUI>();
		// Takes the GUITexture of every object made so far, in creation order, and skips objects
		// without one; a GUI object added after this line is not included.
		fitting.TextureArray = PlayerLoop.objects.Select(o => o.guiTexture).Where(t => t is not null).ToArray();
		fitting.TextArray1 = new[] { MissionText.guiText, ReasonText.guiText };
		fitting.TextArray2 = new[] { LoadingText.guiText };
		fitting.BigFont1 = new Font { name = "big font 1" };
		fitting.BigFont2 = new Font { name = "big font 2" };
	}

	// the bullet shot last
	public GameObject Bullet => PlayerLoop.objects.Last(o => o.tag == "bullet");

	/// <summary>
	/// Plays a press and release: OnMouseDown, then frames for 0.1 s (Run rounds 0.1 / 0.02 to 5
	/// frames), then OnMouseUp, then one more frame after the release.
	/// </summary>
	public static void Tap(GameObject button)
	{
		button.SendMessage("OnMouseDown");
		PlayerLoop.Run(0.1f);
		button.SendMessage("OnMouseUp");
		PlayerLoop.Frame();
	}

	/// <summary>
	/// The bullet's Collider is passed as the argument; scripts on the target that have no
	/// OnTriggerEnter are skipped.
	/// </summary>
	public static void Hit(GameObject target, GameObject by) => target.SendMessage("OnTriggerEnter", by.GetComponent<Collider>());

	public static AudioClip Clip(string name) => new AudioClip { name = name };

	/// <summary>
	/// Each GUI element starts with the Normal texture at the given pixel inset; shown sets whether
	/// its GUITexture starts enabled.
	/// </summary>
	GameObject Gui(string name, bool shown, Rect inset)
	{
		var button = new GameObject(name);
		var texture = button.AddComponent<GUITexture>();
		texture.enabled = shown;
		texture.texture = Normal;
		texture.pixelInset = inset;
		return button;
	}

	/// <summary>
	/// The GUIText starts disabled, and each text carries an EnablingGUITextsReason that the cars
	/// fetch with GetComponent.
	/// </summary>
	public static GameObject Text(string name, Vector2 offset)
	{
		var text = new GameObject(name);
		text.AddComponent<GUIText>().enabled = false;
		text.guiText.pixelOffset = offset;
		text.AddComponent<EnablingGUITextsReason>();
		return text;
	}

	GameObject TargetButton(string name, int step, SmoothLookAtTarget aim)
	{
		// The button named Left goes at x 16 and any other name at x 80; Left is given step -1 and
		// Right step 1.
		var button = Gui(name, true, new Rect(name == "Left" ? 16 : 80, 20, 48, 48));
		var script = button.AddComponent<Button_ChangeTarget>();
		script.SmoothLookAtTargetScript = aim;
		script.step = step;
		script.textureGlow = Glow;
		return button;
	}
}

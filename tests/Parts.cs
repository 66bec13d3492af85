// What the tests' small scenes share: one test at a time (the game keeps its state in statics), and parts
// made as the editor makes them.
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests share one game and run one at a time, since the game keeps its state in statics.
/// </summary>
static class Parts
{
	/// <summary>
	/// Hidden unless asked, so a test sees the code under test show it.
	/// </summary>
	public static GUITexture Gui(string name, bool shown = false)
	{
		var texture = new GameObject(name).AddComponent<GUITexture>();
		texture.enabled = shown;
		return texture;
	}

	public static T Add<T>(string name) where T : Component, new() => new GameObject(name).AddComponent<T>();

	/// <summary>
	/// Made through CarMission.Text so the reason text carries its EnablingGUITextsReason as the
	/// scene's own texts do.
	/// </summary>
	public static EnablingGUITextsReason Reason(string name) => CarMission.Text(name, new Vector2()).GetComponent<EnablingGUITextsReason>();

	public static Collider Tagged(string tag)
	{
		// Name and tag are both the tag given.
		var other = new GameObject(tag) { tag = tag };
		return other.AddComponent<Collider>();
	}

	// how far the camera looks from the target, 0 when it looks straight at it
	public static float AimError(GameObject camera, GameObject target) =>
		(camera.transform.forward - (target.transform.position - camera.transform.position).normalized).magnitude;
}

// The start: plays one car-target mission on the stand-in engine, doing Unity's part for one scene, and prints
// what the player sees and hears as it happens. `dotnet run --project Example -- wrong` shoots the wrong car.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

bool wrong = args.Contains("wrong");
var scene = new CarMission();
var seen = new Dictionary<Component, string>();
int sounds = 0;

Play(1);
Tap(scene.ComeOut);
Play(0.5f);
Tap(scene.Right);
Play(0.5f);
Tap(scene.Shoot);
GameObject hit = scene.Cars[wrong ? 0 : 1];
Console.WriteLine($"{Time.time,6:0.00}s the bullet hits the {hit.name}");
CarMission.Hit(hit, scene.Bullet);
Play(6);
GameObject end = wrong ? scene.Retry : scene.Next;
int mission = MissionStringSelection.LevelSelection;
Tap(end);
string again = Application.levelRequested == Application.loadedLevel.ToString() ? " (this level again)" : "";
Console.WriteLine($"mission {mission} -> mission {MissionStringSelection.LevelSelection}, level loaded: {Application.levelRequested}{again}");

void Tap(GameObject button)
{
	Console.WriteLine($"{Time.time,6:0.00}s tap {button.name}");
	CarMission.Tap(button);
	Report();
}

void Play(float seconds)
{
	for (int i = 0; i < seconds / 0.02f; i++)
	{
		PlayerLoop.Frame();
		Report();
	}
}

// what changed on the screen and in the speaker since the last frame
void Report()
{
	var now = new List<string>();
	foreach (GameObject o in PlayerLoop.objects.ToArray())
	{
		if (o.guiTexture is GUITexture picture && Changed(picture, picture.enabled ? "shown" : "hidden"))
			now.Add($"{(picture.enabled ? "shown" : "hidden")}: {o.name}");
		if (o.guiText is GUIText text && Changed(text, text.enabled ? text.text : null) && text.enabled)
			now.Add($"{o.name}: \"{text.text}\"");
		if (o.GetComponent<SmoothLookAtTarget>() is SmoothLookAtTarget aim && Changed(aim, aim.target.name))
			now.Add($"aiming at the {aim.target.name}");
	}
	now.AddRange(scene.Audio.played.Skip(sounds).Select(clip => $"sound: {clip.name}"));
	sounds = scene.Audio.played.Count;
	foreach (string line in now.Where(line => Time.frameCount > 1 || !line.StartsWith("hidden")))
		Console.WriteLine($"{Time.time,6:0.00}s {line}");
}

bool Changed(Component part, string state)
{
	bool changed = !seen.TryGetValue(part, out string before) || before != state;
	seen[part] = state;
	return changed;
}

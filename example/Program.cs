// The start: plays the Unity engine's part for one zone and one script of src/, with the stand-in of
// stubs/. Usage: dotnet run --project example -- ZONE SCRIPT [INPUT...]
// An INPUT is held for one frame inside the zone: a KeyCode name goes down, Horizontal=1 or
// Vertical=-1 holds that raw axis, - holds nothing.
using System;
using System.Globalization;
using System.Reflection;
using UnityEngine;

if (args.Length < 2) {
	Console.WriteLine("usage: dotnet run --project example -- ZONE SCRIPT [INPUT...]");
	return 2;
}
Assembly scripts = typeof(collide).Assembly;
Type[] zoneAndScript = { scripts.GetType(args[0]), scripts.GetType(args[1]) };
for (int i = 0; i < 2; i++) {
	if (zoneAndScript[i] == null) {
		Console.WriteLine("no script named " + args[i] + " in src/");
		return 2;
	}
}
foreach (string input in args[2..]) {
	if (input != "-" && !input.Contains('=') && !Enum.TryParse(input, out KeyCode _)) {
		Console.WriteLine("no input named " + input);
		return 2;
	}
}

Time.deltaTime = 0.02f;
GameObject player = new GameObject("Player");
player.tag = "Player";
Collider playerCollider = player.AddComponent<Collider>();
player.AddComponent<Animator>();
player.AddComponent<AudioSource>();
player.AddComponent(zoneAndScript[1]);
GameObject road = new GameObject("tip1road");
road.AddComponent<Animation>();
GameObject zone = new GameObject("Zone");
zone.AddComponent(zoneAndScript[0]);
GameObject[] scene = { player, road, zone };
int frame = 0;

foreach (GameObject gameObject in scene)
	gameObject.SendMessage("Start", null, SendMessageOptions.DontRequireReceiver);
RunFrame("-");
Console.WriteLine("Player enters Zone");
zone.SendMessage("OnTriggerEnter", playerCollider, SendMessageOptions.DontRequireReceiver);
foreach (string input in args[2..])
	RunFrame(input);
Console.WriteLine("Player leaves Zone");
zone.SendMessage("OnTriggerExit", playerCollider, SendMessageOptions.DontRequireReceiver);
RunFrame("-");
return 0;

void RunFrame(string input) {
	Input.keysDown.Clear();
	Input.axesRaw.Clear();
	string[] axis = input.Split('=');
	if (axis.Length == 2)
		Input.axesRaw[axis[0]] = float.Parse(axis[1], CultureInfo.InvariantCulture);
	else if (input != "-")
		Input.keysDown.Add(Enum.Parse<KeyCode>(input));
	frame += 1;
	Console.WriteLine("frame " + frame + ", input " + input);
	foreach (GameObject gameObject in scene)
		gameObject.SendMessage("Update", null, SendMessageOptions.DontRequireReceiver);
	Vector3 position = player.transform.position;
	Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "frame {0}, Player at ({1:0.###}, {2:0.###}, {3:0.###})", frame, position.x, position.y, position.z));
}

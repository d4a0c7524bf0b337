/*
 * Drives the scripts of src/ through the stubbed engine by hand, sending the messages a scene
 * would: Start to the Player, OnTriggerEnter and OnTriggerExit from a zone GameObject carrying the
 * Player's Collider, and Update once per frame. Every test builds a fresh Player, adds a zone
 * script and a Player script, then checks each frame for a loaded level, played animation states
 * or clips, sound counts or position. The engine's input, frame time and loaded level are static,
 * so the constructor and Frame reset them, and the attribute below runs tests one at a time.
 */
using System;
using UnityEngine;
using Xunit;

// The stand-in's input, frame time and loaded level are static.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One test a job of ../shared/JOBS.md, each putting the scripts on GameObjects as a scene would: the
/// zone with its zone script, and the entering Player with its Collider and script.
/// </summary>
public class JobTests
{
	/// <summary>
	/// xUnit makes a new JobTests for every test, so each test starts with its own untouched
	/// Player.
	/// </summary>
	private readonly GameObject player = new GameObject("Player");
	private readonly Collider playerCollider;

	public JobTests() {
		// These statics outlive a test, so they are reset before each one.
		Application.loadedLevelName = null;
		Input.axesRaw.Clear();
		Time.deltaTime = 0.02f;
		this.player.tag = "Player";
		// The zone's trigger messages carry this Collider, so zone scripts see the Player, tagged
		// "Player", entering or leaving.
		this.playerCollider = this.player.AddComponent<Collider>();
	}

	private static GameObject Zone(Type zoneScript) {
		GameObject zone = new GameObject("Zone");
		zone.AddComponent(zoneScript);
		return zone;
	}

	/// <summary>
	/// Only the Player gets Start; zone scripts get only the trigger messages.
	/// </summary>
	private void Start() {
		this.player.SendMessage("Start", null, SendMessageOptions.DontRequireReceiver);
	}

	private void Enter(GameObject zone) {
		zone.SendMessage("OnTriggerEnter", this.playerCollider, SendMessageOptions.DontRequireReceiver);
	}

	private void Leave(GameObject zone) {
		zone.SendMessage("OnTriggerExit", this.playerCollider, SendMessageOptions.DontRequireReceiver);
	}

	/// <summary>
	/// Runs one frame of the Player's scripts with these keys going down, and returns the level it loaded.
	/// </summary>
	private string Frame(params KeyCode[] keys) {
		// Cleared each frame so the return value is null unless this frame's Updates loaded a
		// level.
		Application.loadedLevelName = null;
		Input.keysDown.Clear();
		// A key is down only in the frame that names it, as GetKeyDown reports in the engine.
		Input.keysDown.UnionWith(keys);
		// Only the Player's scripts are updated; zone scripts never get Update here.
		this.player.SendMessage("Update", null, SendMessageOptions.DontRequireReceiver);
		return Application.loadedLevelName;
	}

	[Theory]
	[InlineData(typeof(collide), typeof(ThirdPersonButtonChecker), "ID", "drivingsimulation")]
	[InlineData(typeof(EndPointButtonToggle), typeof(IdKeyLoader), "scene2", "scene2.2")]
	[InlineData(typeof(collide), typeof(PrototypeKeyLoader), "PROTOYPE", "sad")]
	[InlineData(typeof(EndPointButtonToggle), typeof(sceene2), "scene3", "scene3.1")]
	[InlineData(typeof(collide), typeof(Scene4KeyLoader), "scene4,1", "scene4")]
	[InlineData(typeof(EndPointButtonToggle), typeof(Scene5KeyLoader), "scene5.1", "scene5")]
	[InlineData(typeof(collide), typeof(Scene6KeyLoader), "scene6", "scene6.1")]
	[InlineData(typeof(EndPointButtonToggle), typeof(Scene7KeyLoader), "scene7", "scene7.1")]
	[InlineData(typeof(collide), typeof(Scene8KeyLoader), "scene8", "scene8.1")]
	[InlineData(typeof(EndPointButtonToggle), typeof(Scene9KeyLoader), "scene9.1", "scene9")]
	[InlineData(typeof(collide), typeof(Scene10KeyLoader), "scene10", "scene10.1")]
	[InlineData(typeof(EndPointButtonToggle), typeof(Scene11KeyLoader), "scene11.1", "scene11")]
	[InlineData(typeof(collide), typeof(Scene12KeyLoader), "12.1", "scene12")]
	public void LoaderLoadsTheSceneOfEachButtonOnlyInsideTheZone(Type zoneScript, Type loader, string onButton3, string onButton0) {
		GameObject zone = Zone(zoneScript);
		this.player.AddComponent(loader);
		// Outside the zone, button 3 must load nothing.
		Assert.Null(this.Frame(KeyCode.JoystickButton3));
		this.Enter(zone);
		// Being inside with no button down loads nothing.
		Assert.Null(this.Frame());
		Assert.Equal(onButton3, this.Frame(KeyCode.JoystickButton3));
		Assert.Equal(onButton0, this.Frame(KeyCode.JoystickButton0));
		// Button 1 maps to no scene.
		Assert.Null(this.Frame(KeyCode.JoystickButton1));
		this.Leave(zone);
		// After leaving, even a mapped button loads nothing.
		Assert.Null(this.Frame(KeyCode.JoystickButton0));
	}

	[Fact]
	public void RestartLoadsOnTheFirstFrameInsideWithNoButton() {
		GameObject zone = Zone(typeof(collide));
		this.player.AddComponent<RestartSceneTrigger>();
		Assert.Null(this.Frame());
		this.Enter(zone);
		// Unlike the loaders, no button is needed: the first frame inside loads "restart".
		Assert.Equal("restart", this.Frame());
	}

	[Fact]
	public void ColliderLoadsActualOnItsFirstUpdateOutsideAnyZone() {
		this.player.AddComponent<collider>();
		// No zone exists at all, yet the first Update still loads "actual".
		Assert.Equal("actual", this.Frame());
	}

	[Fact]
	public void CrashSoundPlaysEveryFrameInsideTheZoneOnly() {
		GameObject zone = Zone(typeof(collide));
		AudioSource crash = this.player.AddComponent<AudioSource>();
		this.player.AddComponent<CarSoundss>();
		this.Start();
		this.Frame();
		Assert.Equal(0, crash.timesPlayed);
		this.Enter(zone);
		this.Frame();
		this.Frame();
		// Two frames inside give two plays, one per frame.
		Assert.Equal(2, crash.timesPlayed);
		this.Leave(zone);
		this.Frame();
		// Leaving stops the plays, so the count stays at 2.
		Assert.Equal(2, crash.timesPlayed);
	}

	[Theory]
	[InlineData(typeof(tip1End), typeof(tip1checker), "tip1")]
	[InlineData(typeof(tip2End), typeof(Tip2Checker), "tip2")]
	[InlineData(typeof(tip3End), typeof(tip3checker), "tip3")]
	[InlineData(typeof(tip4End), typeof(tip4checker), "tip4")]
	[InlineData(typeof(tip5End), typeof(tip5checker), "tip5")]
	[InlineData(typeof(tip6End), typeof(tip6checker), "tip6")]
	[InlineData(typeof(tip7End), typeof(tip7checker), "tip7")]
	[InlineData(typeof(tip8End), typeof(tip8checker), "tip8")]
	[InlineData(typeof(tip9End), typeof(tip9checker), "tip9")]
	[InlineData(typeof(tip10End), typeof(tip10checker), "tip10")]
	[InlineData(typeof(tip11End), typeof(tip11checker), "tip11")]
	[InlineData(typeof(tip12End), typeof(tip12checker), "tip12")]
	public void TipCheckerPlaysItsStateEveryFrameInsideItsZoneOnly(Type zoneScript, Type checker, string state) {
		GameObject zone = Zone(zoneScript);
		Animator animator = this.player.AddComponent<Animator>();
		this.player.AddComponent(checker);
		this.Start();
		this.Frame();
		Assert.Empty(animator.played);
		this.Enter(zone);
		this.Frame();
		this.Frame();
		// The state is played once per frame inside the zone.
		Assert.Equal(new[] { state, state }, animator.played);
		this.Leave(zone);
		this.Frame();
		Assert.Equal(2, animator.played.Count);
	}

	[Fact]
	public void RoadTipPlaysForAColliderTaggedPlayerOnly() {
		Animation road = new GameObject("tip1road").AddComponent<Animation>();
		GameObject zone = Zone(typeof(playTip1));
		GameObject other = new GameObject("Car");
		// This Collider's object keeps the default tag "Untagged", so nothing should play.
		zone.SendMessage("OnTriggerEnter", other.AddComponent<Collider>(), SendMessageOptions.DontRequireReceiver);
		Assert.Empty(road.played);
		this.Enter(zone);
		Assert.Equal(new[] { "tip1" }, road.played);
	}

	[Fact]
	public void ControllerMovesByFrameTimeAxisAndAGrowingSpeed() {
		this.player.AddComponent<ThirdPersonController>();
		Input.axesRaw["Horizontal"] = 1f;
		this.Frame();
		Input.axesRaw.Clear();
		Input.axesRaw["Vertical"] = -1f;
		this.Frame();
		// Speed is expected to grow by one per frame: frame 1 moves x by 0.02 × 1 × 101 = 2.02,
		// frame 2 moves z by 0.02 × -1 × 102 = -2.04.
		Assert.Equal(0.02 * 101, this.player.transform.position.x, 4);
		Assert.Equal(-0.02 * 102, this.player.transform.position.z, 4);
	}
}

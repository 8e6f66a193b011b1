// The Unity player's part: builds each scene's objects in code, wired as the scripts' public fields
// ask, calls Start when the scene loads, runs the frames (Update, then OnGUI) and feeds the typed taps
// and fingers to the scripts. One line a command: load, click, touch, frames, prefs, wheels, crash, park.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using UnityEngine;

/// <summary>
/// Owns the loop between typed lines and the scene: commands change the input state, Frame runs the
/// scripts, and scene changes that scripts request are applied after each command and before each
/// frame.
/// </summary>
public class Player
{
	/// <summary>
	/// Every report goes here: scene loads, state lines, opened URLs, quit and unknown commands.
	/// </summary>
	readonly TextWriter output;
	/// <summary>
	/// Fingers that are down, keyed by finger id and sorted, so Input.touches lists them in id
	/// order; they persist across frames until they end or are canceled.
	/// </summary>
	readonly SortedDictionary<int, Touch> fingers = new SortedDictionary<int, Touch>();
	/// <summary>
	/// The name of the built scene, compared with Application.loadedLevelName to spot a load
	/// request.
	/// </summary>
	string scene;
	/// <summary>
	/// Set by the wheels command and kept; written to every wheel collider at the start of each
	/// frame until changed.
	/// </summary>
	float rpm;
	float slip;

	public Player (TextWriter output)
	{
		this.output = output;
		// Engine settings are static and shared by every Player in the process, so each new player
		// resets the screen, a 0.02 s frame (50 frames a second), the quit flag and saved prefs
		// before building the menu.
		Screen.width = 1280;
		Screen.height = 720;
		Time.deltaTime = 0.02f;
		Application.quitRequested = false;
		PlayerPrefs.DeleteAll();
		Load("main_menu");
	}

	// Plays the commands until the input ends or the game quits; a line that can't be played is said and skipped
	public void Run (TextReader input)
	{
		string line;
		// Quit is checked before each line is read, so the lines after a quitting click are never
		// played.
		while (!Application.quitRequested && (line = input.ReadLine()) != null)
			try { Command(line); }
			catch (Exception e) when (e is FormatException || e is OverflowException || e is IndexOutOfRangeException || e is ArgumentException || e is InvalidOperationException)
			{
				// The caught kinds cover a missing word (IndexOutOfRangeException), a bad number,
				// an unknown touch phase (ArgumentException from Enum.Parse) and an object absent
				// from the scene (First throws InvalidOperationException, as with crash on the
				// menu).
				output.WriteLine("unknown command: " + line);
			}
	}

	public void Command (string line)
	{
		// A null separator array splits on any whitespace and empty entries are dropped, so extra
		// spaces are harmless; a blank line or one starting with # does nothing.
		string[] word = line.Trim().Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
		if (word.Length == 0 || word[0].StartsWith("#")) return;
		switch (word[0])
		{
			case "load":
				Load(word[1]);
				break;
			case "click":
				// The scene this click requests is loaded only at the end of Command, so the
				// printed state is still that of the old scene.
				Frame(new Vector3(Number(word[1]), Number(word[2]), 0));
				PrintState();
				break;
			case "touch":
				TouchPhase phase = Enum.Parse<TouchPhase>(word[2], true);
				int id = int.Parse(word[1]);
				// Only records the finger; scripts see it in the next frame, and a later touch
				// line with the same id replaces it.
				fingers[id] = new Touch { fingerId = id, phase = phase, position = new Vector2(Number(word[3]), Number(word[4])) };
				break;
			case "frames":
				// Stops early once a script quits; a load requested in one frame is built before
				// the next frame runs.
				for (int i = int.Parse(word[1]); i > 0 && !Application.quitRequested; i--)
				{
					LoadRequested();
					Frame(null);
				}
				PrintState();
				break;
			case "prefs":
				PlayerPrefs.SetInt(word[1], int.Parse(word[2]));
				break;
			case "wheels":
				rpm = Number(word[1]);
				slip = Number(word[2]);
				break;
			case "crash":
				Find("bus").SendMessage("OnCollisionEnter", new Collision());
				break;
			case "park":
				// The bus's box collider is passed as the collider that entered the trigger.
				Find("parking spot").SendMessage("OnTriggerEnter", Find("bus").GetComponent<Collider>());
				break;
			default:
				output.WriteLine("unknown command: " + line);
				break;
		}
		// Applies a scene change asked for during this command, so a click on Play prints "scene
		// level_select" right after its state line.
		LoadRequested();
	}

	static float Number (string word)
	{
		return float.Parse(word, CultureInfo.InvariantCulture);
	}

	static GameObject Find (string name)
	{
		// First throws InvalidOperationException when no object has that name, which Run reports
		// as an unknown command.
		return Scene.objects.First(o => o.name == name);
	}

	// One frame, with a click at that screen point (origin bottom-left) or none
	void Frame (Vector3? click)
	{
		// The click is visible only during this frame's Update and OnGUI calls, and is cleared
		// below so it is never seen twice.
		Input.mouseClicked = click.HasValue;
		if (click.HasValue) Input.mousePosition = click.Value;
		Input.touches = fingers.Values.ToArray();
		// Where(w => w) keeps only objects that have a WheelCollider, through Object's implicit
		// bool conversion.
		foreach (WheelCollider wheel in Scene.objects.Select(o => o.GetComponent<WheelCollider>()).Where(w => w))
		{
			wheel.rpm = rpm;
			wheel.sidewaysSlip = slip;
		}
		// Every active object gets Update before any gets OnGUI; the list is copied because
		// scripts can add objects (Instantiate adds to Scene.objects), and changing a List during
		// foreach throws.
		foreach (string message in new[] { "Update", "OnGUI" })
			foreach (GameObject o in Scene.objects.ToArray())
				if (o.activeSelf) o.SendMessage(message);
		Input.mouseClicked = false;

		// A finger that is down stays down, stationary, until it ends
		foreach (Touch finger in Input.touches)
			if (finger.phase == TouchPhase.Ended || finger.phase == TouchPhase.Canceled) fingers.Remove(finger.fingerId);
			else fingers[finger.fingerId] = new Touch { fingerId = finger.fingerId, position = finger.position, phase = TouchPhase.Stationary };

		// URLs opened by scripts this frame are printed and then cleared, so each is reported
		// once.
		foreach (string url in Application.openedURLs) output.WriteLine("open " + url);
		Application.openedURLs.Clear();
		if (Application.quitRequested) output.WriteLine("quit");
	}

	// Loads the scene that a script asked for with Application.LoadLevel
	void LoadRequested ()
	{
		// Called after each command and before each frame of the frames command.
		if (Application.loadedLevelName != scene) Load(Application.loadedLevelName);
	}

	// Builds the scene's objects, then calls each script's Start
	void Load (string name)
	{
		// Only these three names have builders; any other name leaves build null.
		Action build = name == "main_menu" ? MainMenu : name == "level_select" ? LevelSelect : name == "level_1" ? Level1 : null;
		if (build == null)
		{
			output.WriteLine("no scene " + name);
			// Resetting loadedLevelName to the current scene stops LoadRequested from retrying the
			// unknown name after every command; the built scene is kept.
			Application.LoadLevel(scene);
			return;
		}
		Application.LoadLevel(name);
		scene = name;
		// The old scene's objects and held fingers are dropped first, so a finger down in one
		// scene does not carry into the next.
		Scene.objects.Clear();
		fingers.Clear();
		build();
		output.WriteLine("scene " + name);
		// Start runs only after every object exists, so scripts can find each other; the array
		// copy lets Start add objects.
		foreach (GameObject o in Scene.objects.ToArray()) o.SendMessage("Start");
	}

	static Camera NewCamera ()
	{
		GameObject camera = new GameObject("camera");
		// At z -10 and looking along +z, the camera's screen rays start in front of every object
		// built near z 0.
		camera.transform.position = new Vector3(0, 0, -10);
		return camera.AddComponent<Camera>();
	}

	static void MainMenu ()
	{
		NewCamera();
		play_ui menu = new GameObject("menu").AddComponent<play_ui>();
		menu.play = new GUIStyle();
		menu.rate = new GUIStyle();
		menu.quit = new GUIStyle();
		// The More games sign: a box seen by the camera at screen pixels x 100-300, y 310-410
		GameObject moreGames = new GameObject("more games");
		moreGames.transform.position = new Vector3(200, 360, 0);
		moreGames.AddComponent<Collider>().size = new Vector3(200, 100, 1);
		moreGames.AddComponent<MoreGamesLink>();
	}

	static void LevelSelect ()
	{
		level_select select = new GameObject("level select").AddComponent<level_select>();
		select.oneStar = new GUIStyle();
		select.twoStar = new GUIStyle();
		select.threeStar = new GUIStyle();
		select.kilitli = new GUIStyle();
		select.EmptyStyle = new GUIStyle();
		select.loadingBos = new GameObject("loading");
		select.loading = select.loadingBos.AddComponent<GUIText>();
	}

	static void Level1 ()
	{
		multiTouch hud = new GameObject("HUD").AddComponent<multiTouch>();
		hud.kamera_on = NewCamera();
		hud.wheelTexture = new Texture2D();
		hud.gazPedali = HudButton("gas", 1130, 20, 120, 200);
		hud.frenPedali = HudButton("brake", 990, 20, 120, 140);
		hud.vitesD = HudButton("D", 860, 20, 100, 100);
		hud.vitesR = HudButton("R", 860, 20, 100, 100);
		hud.kamera2 = HudButton("camera", 1180, 620, 80, 80);

		GameObject clock = new GameObject("timer");
		clock.AddComponent<GUIText>();
		clock.AddComponent<timer>();

		// The bus: a box from 0.5 to 2.5 above the ground, its wheels' centres inside it
		GameObject bus = new GameObject("bus");
		bus.transform.position = new Vector3(0, 1.5f, 0);
		bus.AddComponent<Collider>().size = new Vector3(2.6f, 2, 10);
		carScript car = bus.AddComponent<carScript>();
		bus.AddComponent<collision_detect>();
		car.FrontLeftWheel = NewWheel("front left wheel", -1.1f, 3.5f);
		car.FrontRightWheel = NewWheel("front right wheel", 1.1f, 3.5f);
		car.RearLeftWheel = NewWheel("rear left wheel", -1.1f, -3.5f);
		car.RearRightWheel = NewWheel("rear right wheel", 1.1f, -3.5f);

		// The skid mark is a prefab: an asset, not in the scene
		GameObject skid = new GameObject("skid");
		// The GameObject constructor adds every new object to the scene, so the prefab is taken
		// out: it gets no Update, Find can't see it, and PrintState counts only its copies named
		// "skid(Clone)".
		Scene.objects.Remove(skid);
		foreach (WheelCollider wheel in new[] { car.FrontLeftWheel, car.FrontRightWheel, car.RearLeftWheel, car.RearRightWheel })
		{
			wheelAlignment model = new GameObject(wheel.name + " model").AddComponent<wheelAlignment>();
			model.CorrespondingCollider = wheel;
			model.SlipPrefab = skid;
		}

		// The ground's top is at height 0
		GameObject ground = new GameObject("ground");
		ground.transform.position = new Vector3(0, -0.5f, 0);
		ground.AddComponent<Collider>().size = new Vector3(200, 1, 200);

		GameObject spot = new GameObject("parking spot");
		spot.transform.position = new Vector3(0, 1, 30);
		spot.AddComponent<Collider>().size = new Vector3(4, 2, 12);
		spot.AddComponent<EndStateControl>();
	}

	// A HUD button at screen pixels, origin bottom-left
	static GUITexture HudButton (string name, float x, float y, float width, float height)
	{
		GUITexture button = new GameObject(name).AddComponent<GUITexture>();
		button.pixelInset = new Rect(x, y, width, height);
		return button;
	}

	static WheelCollider NewWheel (string name, float x, float z)
	{
		GameObject o = new GameObject(name);
		// A centre at height 0.7 lies inside the bus box, and a ray starting inside a box does not
		// hit it, so the ground check reaches down at most 0.8 and finds the ground top at
		// distance 0.7; the bus never counts as ground.
		o.transform.position = new Vector3(x, 0.7f, z);
		WheelCollider wheel = o.AddComponent<WheelCollider>();
		wheel.radius = 0.5f;
		wheel.suspensionDistance = 0.3f;
		return wheel;
	}

	void PrintState ()
	{
		if (scene == "level_select")
		{
			// Reads level_select's static bools level1 to level40 by reflection; FirstOrDefault
			// gives 0 when none is set, printed as "none".
			int level = Enumerable.Range(1, 40).FirstOrDefault(n => (bool)typeof(level_select).GetField("level" + n).GetValue(null));
			output.WriteLine("level_select: level " + (level == 0 ? "none" : level.ToString()) + ", loading " + (Find("loading").activeSelf ? "shown" : "hidden"));
		}
		else if (scene == "level_1")
		{
			carScript car = (carScript)UnityEngine.Object.FindObjectOfType(typeof(carScript));
			wheelAlignment model = (wheelAlignment)UnityEngine.Object.FindObjectOfType(typeof(wheelAlignment));
			// Invariant culture keeps dots as decimal points; the gear reads D unless the R button
			// is enabled.
			output.WriteLine(string.Format(CultureInfo.InvariantCulture,
				"level_1: time {0}, wheelAngle {1:0.#}, direksiyon {2}, motorInput {3}, brake {4}, gear {5}, steerAngle {6}, motorTorque {7}, brakeTorque {8}, wheel height {9:0.##}, RotationValue {10:0.#}, skids {11}, gameOverKontrol {12}, EndGameState {13}",
				Find("timer").GetComponent<GUIText>().text, multiTouch.wheelAngle, car.direksiyon, car.motorInput, car.brake, Find("R").GetComponent<GUITexture>().enabled ? "R" : "D",
				car.FrontLeftWheel.steerAngle, car.RearLeftWheel.motorTorque, car.FrontLeftWheel.brakeTorque, model.transform.position.y, model.RotationValue,
				Scene.objects.Count(o => o.name == "skid(Clone)"), collision_detect.gameOverKontrol, EndStateControl.EndGameState));
		}
		else output.WriteLine(scene);
	}
}

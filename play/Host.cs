// play: Unity's part. It builds the scenes as the editor had saved them (the scripts on their
// objects, every reference filled with a blank placeholder), sets the version flag and the screen,
// holds the input that the player types for a number of frames, and prints what the screen shows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;

/// <summary>
/// All state is static: one game runs at a time, and Boot starts it over from nothing.
/// </summary>
public static class Host
{
	static string version;
	static Dictionary<string, GameObject> placed;
	static object script;
	static int spread;
	static Vector3 mousePosition;
	static int frame;

	// The iPhone's buttons that the scripts hit-test but lay out only for 1024-wide screens, as the scene
	// would hold them on its 480x320 screen (64x64 at x, y): the menu's main scroll, its level select, the
	// pause scroll and the fire button, apart; the menu's clear of its quest hexes (64 <= x < 448, y < 192),
	// the game's of the stick and its ring, which rest at 0, 0 (the game moves the stick).
	static readonly Dictionary<string, Vector2> iphoneButtons = new Dictionary<string, Vector2>
	{
		{ "MenuPlayButtonImage", new Vector2(408, 224) }, { "MenuAwardsButtonImage", new Vector2(0, 152) }, { "MenuLeaderButtonImage", new Vector2(0, 80) },
		{ "MenuLevelBackButtonImage", new Vector2(16, 256) }, { "MenuBackButtonImage", new Vector2(168, 256) }, { "MenuLevelAdvanceButtonImage", new Vector2(320, 256) },
		{ "PauseResumeImage", new Vector2(96, 192) }, { "PauseQuestImage", new Vector2(208, 192) }, { "PauseQuitImage", new Vector2(320, 192) },
		{ "GunClipImage", new Vector2(408, 8) }
	};

	// A new run of the game on that version (PC, Mac, Iphone, Ipad, Android), up to its first scene.
	public static void Boot(string version, string prefs)
	{
		// Each boot starts from an empty engine and zeroes the counters below, so it sees no
		// objects, spread points, frames or mouse position from an earlier run.
		Engine.Reset();
		Core.BirdOnScene = 0;
		Host.version = version;
		frame = 0;
		spread = 0;
		mousePosition = new Vector3();
		// The scripts read the screen size in Awake and Start to pick a layout. 480x320 takes
		// their 480 branches and 1024x768 their 1024 branches, which PC and Mac also reach through
		// OurScreenWidth.
		Screen.width = version == "Iphone" ? 480 : 1024;
		Screen.height = version == "Iphone" ? 320 : 768;
		Screen.showCursor = true;
		QualitySettings.currentLevel = 0;
		// Loaded before any scene, so the menu's Prefs, run from its Start, reads the stored sunga
		// count and quest values.
		PlayerPrefs.Load(prefs);
		// The loading symbols count from 1; the scene has none at 0.
		Engine.RegisterScene("AssassinLoadMainLoop", delegate { ((AssassinLoadMainLoop)Scene(typeof(AssassinLoadMainLoop), "AssassinLoadMainLoop")).LoadingSymbolImage[0].enabled = false; });
		// The loader loads bundles 1 to 10 one after the other and waits on each. They are
		// registered with nothing to build, so its chain runs through to the menu bundle.
		for (int i = 1; i <= 10; i++)
			Engine.RegisterScene("AssassinMenuBundle" + i, delegate { });
		Engine.RegisterScene("AssassinMenuBundleMenu", Menu);
		Engine.RegisterScene("AssassinMainLoad", Game);
		Engine.LoadScene("AssassinLoadMainLoop");
	}

	// The game scene: the game script, the hunter with his components, the camera, the seagulls.
	static void Game()
	{
		// Each scene has its own name table. A field of the game script whose name is a key here
		// gets that object instead of a new blank one.
		placed = new Dictionary<string, GameObject>();
		GameObject human = new GameObject("Human");
		foreach (Type t in new[] { typeof(CharacterController), typeof(NormalCharacterMotor), typeof(AlignmentTracker), typeof(LegAnimator),
			typeof(LegController), typeof(HeadLookController), typeof(ArmIK), typeof(GunAimer), typeof(ExecutionOrderController), typeof(WeaponStateController) })
			human.AddComponent(t);
		// The hunter is on the Ignore Raycast layer, as a character's controller is: a ray without a mask passes through him.
		human.layer = 2;
		// One object under four names: every field with one of these names resolves to the hunter.
		placed["AssassinObj"] = placed["AssassinTransform"] = placed["AssassinBikeTransform"] = placed["player"] = human;
		// The water detector rides on the hunter, inside his collider; the bike's body is on the bike, and
		// its sea check rides on it, above its base.
		Child("WaterDetectTransform", human, new Vector3(0, 0.9f, 0));
		// The bike's place comes from the spread sequence, so it shifts with how many spread
		// points the loading and menu scenes used before it.
		GameObject bike = Place("BikeTransform", Spread());
		// The rigidbody field resolves to the bike itself, and the Rigidbody is added to it when
		// Script fills that field.
		placed["BikeRigidbody"] = bike;
		Child("BikeHitOceanTrans", bike, new Vector3(0, 1.5f, 0));
		GameObject camera = Place("GameCamera", new Vector3());
		camera.AddComponent(typeof(Camera));
		camera.AddComponent(typeof(T4MCamera));
		placed["cam"] = placed["GameCameraTransform"] = placed["SmoothFollowCameraTransform"] = camera;
		// These children hold their offsets from where the hunter and the camera stand at this
		// moment.
		Child("FireAimTargetTrans", human, new Vector3(0, 1.5f, 0));
		Child("PlayerHandAim", human, new Vector3(0.3f, 1.2f, 0.3f));
		Child("CameraRadarTransform", camera, new Vector3(0, -1, 3));

		// Runs after everything above exists. Script finds the hunter by the name "Human" to fill
		// the "Our" fields, and fields named after the keys above take the objects made here; only
		// the rest get blank objects.
		DinosaurMainLoop game = (DinosaurMainLoop)Script(typeof(DinosaurMainLoop), "DinosaurMainLoop");
		// The game's screen is off while the scene loads behind the menu; the game shows its HUD.
		foreach (GameObject g in placed.Values)
			foreach (Component c in g.components)
				if (c is GUIElement)
					((GUIElement)c).enabled = false;
		// Copied from the game script's fields after Script has filled them; taken any earlier,
		// they would be nulls.
		WeaponStateController gun = (WeaponStateController)human.GetComponent(typeof(WeaponStateController));
		gun.aim = game.FireAimTargetTrans;
		gun.aimTarget = game.aimTarget;
		// The Sunga of the quest-complete scroll is part of that scroll: it goes when the game turns the scroll off.
		game.QuestSungaSmImage.transform.parent = game.ScrollQuestObj.transform;
		// The iPad's joystick is 128 wide (its swipe centres it on the finger), at rest amid the limits the
		// swipe keeps it in (x -64..64, y 192..320).
		game.Joystick128Image.pixelInset = game.JoystickOuter128Image.pixelInset = new Rect(0, 256, 128, 128);
		// The camera's follow target rides on the bike.
		game.SmoothFollowTarget.parent = game.BikeTransform;
		// A zero local position puts the follow target exactly on the bike, wherever the bike's
		// spread point fell.
		game.SmoothFollowTarget.localPosition = new Vector3();
		// The level art: the island's flat ground at y 0 (plain terrain: untagged, on the default layer),
		// and one water and one ocean collider, tagged as the splashes look for them, their tops at y 0.5:
		// under the hunter's water detector when he wades in.
		Place("Terrain", new Vector3()).AddComponent(typeof(TerrainCollider));
		foreach (string water in new[] { "Water", "Ocean" })
		{
			GameObject pool = Place(water, new Vector3(water == "Water" ? -50 : 50, -0.5f, -50));
			pool.tag = water;
			pool.AddComponent(typeof(Collider));
		}

		// The scene's Core with two square flight paths over the island (a path's waypoints are its
		// children), three seagulls starting on them.
		Core core = (Core)Place("Core", new Vector3()).AddComponent(typeof(Core));
		core.flightPaths = new Transform[2];
		for (int p = 0; p < core.flightPaths.Length; p++)
		{
			core.flightPaths[p] = Place("SeagullPath" + p, new Vector3()).transform;
			for (int w = 0; w < 4; w++)
				Child("SeagullPath" + p + "Waypoint" + w, core.flightPaths[p].gameObject, new Vector3(200 * p + 60 * (w == 0 ? 1 : w == 2 ? -1 : 0), 30, 60 * (w == 1 ? 1 : w == 3 ? -1 : 0)));
		}
		for (int s = 0; s < 3; s++)
		{
			// Gull s starts on path s % 2 at waypoint s: gull 0 at (60, 30, 0), gull 1 at (200,
			// 30, 60), gull 2 at (-60, 30, 0). s must stay below 4, the number of waypoints on a
			// path.
			GameObject gull = Place("Seagull" + s, core.flightPaths[s % 2].GetChild(s).position);
			gull.AddComponent(typeof(Collider));
			((Rigidbody)gull.AddComponent(typeof(Rigidbody))).useGravity = false;
			SeagullAI ai = (SeagullAI)gull.AddComponent(typeof(SeagullAI));
			// The body is a child at the gull's own position and carries the Animation that the
			// AI's anim field points at.
			ai.anim = Child("Seagull" + s + "Body", gull, new Vector3());
			ai.anim.AddComponent(typeof(Animation));
		}
	}

	static MonoBehaviour Scene(Type type, string name)
	{
		// A fresh name table for a loading scene. The spread counter is not reset, so this scene's
		// placements continue the sequence.
		placed = new Dictionary<string, GameObject>();
		return Script(type, name);
	}

	// The menu's quest hexes sit on its on-screen object, which is off until the level select, in rows
	// of six from quest 1 at the bottom left, one hex in from the left (480x320 points; the menu scales
	// them to the screen), so that on every screen they lie clear of the buttons shown with them. The
	// buttons, their texts and the loading sign are off until the menu shows them; the arrays count from 1,
	// their [0] elements stay off.
	static void Menu()
	{
		placed = new Dictionary<string, GameObject>();
		GameObject onScreen = Place("MenuOnScrnObj", new Vector3());
		onScreen.active = false;
		// Made before Script, so the array fill finds "MenuLevelHex[3]" and the rest in the table
		// and reuses these children of the on-screen object. Switching that object on or off then
		// takes them all with it.
		foreach (string part in new[] { "MenuLevelHex", "MenuLevelStar1", "MenuLevelStar2", "MenuLevelStar3", "MenuLevelFirstNos", "MenuLevelSecondNos" })
			for (int i = 0; i < 19; i++)
				Child(part + "[" + i + "]", onScreen, new Vector3());
		for (int i = 1; i < 19; i++)
			((GUITexture)placed["MenuLevelHex[" + i + "]"].AddComponent(typeof(GUITexture))).pixelInset = new Rect(64 + (i - 1) % 6 * 64, (i - 1) / 6 * 64, 64, 64);
		AssassinMenuMainLoop menu = (AssassinMenuMainLoop)Script(typeof(AssassinMenuMainLoop), "AssasinMenuMainLoop");
		foreach (Behaviour off in new Behaviour[] { menu.MenuPlayAboveImage, menu.MenuPlayButtonImage, menu.MenuAwardsButtonImage, menu.MenuLeaderButtonImage,
			menu.MenuPlayButtonText, menu.MenuAwardsButtonText, menu.MenuLeaderButtonText, menu.MenuMainLoadImage, menu.MenuMainLoadText,
			menu.MenuLevelHex[0], menu.MenuLevelStar1[0], menu.MenuLevelStar2[0], menu.MenuLevelStar3[0], menu.MenuLevelFirstNos[0], menu.MenuLevelSecondNos[0] })
			off.enabled = false;
	}

	// A script on its own object, its inspector references filled.
	static MonoBehaviour Script(Type type, string name)
	{
		GameObject g = new GameObject(name);
		MonoBehaviour b = (MonoBehaviour)g.AddComponent(type);
		// Kept for Animal, which looks up the array fields of the script being filled.
		script = b;
		// Null in the loading and menu scenes, which have no hunter, so their "Our" fields are
		// left to the tests below.
		GameObject human = GameObject.Find("Human");
		foreach (FieldInfo f in type.GetFields(BindingFlags.Public | BindingFlags.Instance))
		{
			Type t = f.FieldType;
			// Only the flag named after the version is set ("Iphone" sets IphoneVersion); every
			// other flag keeps the value the constructor gave it.
			if (t == typeof(bool) && f.Name == version + "Version")
				f.SetValue(b, true);
			else if (t == typeof(LayerMask))
				f.SetValue(b, (LayerMask)Physics.DefaultRaycastLayers); // every layer but Ignore Raycast, the hunter's
			else if (human != null && f.Name.StartsWith("Our") && typeof(Component).IsAssignableFrom(t) && human.GetComponent(t) != null)
				f.SetValue(b, human.GetComponent(t));
			else if (t.IsArray && Blank(t.GetElementType()) && f.GetValue(b) != null)
			{
				System.Array a = (System.Array)f.GetValue(b);
				for (int i = 0; i < a.Length; i++)
					if (a.GetValue(i) == null)
						a.SetValue(Placeholder(f.Name + "[" + i + "]", t.GetElementType()), i);
			}
			else if (Blank(t) && f.GetValue(b) == null)
				f.SetValue(b, Placeholder(f.Name, t));
		}
		return b;
	}

	// Engine types only: the scripts' references to each other are made by the scene, not filled.
	static bool Blank(Type t)
	{
		return typeof(Object).IsAssignableFrom(t) && t.Namespace == "UnityEngine";
	}

	// A blank object named after the field; one object where a level has one (an animal, its
	// collider and the point it looks from, the hunter, the camera), spread out over the island.
	static Object Placeholder(string name, Type t)
	{
		// Assets such as textures, materials and clips are made anew for every field and never
		// enter the table, so no two fields share one.
		if (!typeof(Component).IsAssignableFrom(t) && t != typeof(GameObject))
		{
			Object asset = (Object)Activator.CreateInstance(t);
			asset.name = name;
			return asset;
		}
		// With a Transform[] field Mammoth: "MammothColTrans[0]" and "MammothColObj[0]" both
		// become "MammothColObj[0]", one object for the two; "MammothLookAt[0]" keeps its name;
		// "MammothObj[0]" becomes "Mammoth[0]", the element of Mammoth itself. The part tests come
		// before "Obj", which would otherwise match inside "ColObj".
		string animal = Animal(name, "ColTrans") ?? Animal(name, "ColObj") ?? Animal(name, "LookAt"), whole = Animal(name, "Obj");
		if (animal != null)
			name = name.Replace("ColTrans", "ColObj");
		else if (whole != null)
			name = whole + name.Substring(name.IndexOf('['));
		GameObject g;
		if (!placed.TryGetValue(name, out g))
		{
			if (animal != null)
			{
				// The animal's body is found or made first, at a spread point, and the part
				// becomes its child at the same place. Only a look-at point has no collider.
				Transform body = (Transform)Placeholder(animal + name.Substring(name.IndexOf('[')), typeof(Transform));
				g = Child(name, body.gameObject, new Vector3());
				if (!name.Contains("LookAt"))
					g.AddComponent(typeof(Collider));
			}
			else if (typeof(GUIElement).IsAssignableFrom(t))
				g = Place(name, new Vector3());
			else
			{
				// as a level would, the hunter starts out of reach of the animals' spawn points
				Vector3 at = Spread();
				// A human spawn point is drawn again while it lies within 45 of an animal spawn
				// point already in the table. The spread radius grows with every draw, so the loop
				// ends.
				while (name.StartsWith("HumanSpawnTransform") && NearAnimalSpawn(at))
					at = Spread();
				g = Place(name, at);
			}
			if (name.Contains("ShadowTrans"))
				Child(name + " mesh", g, new Vector3());
		}
		if (t == typeof(GameObject))
			return g;
		// A second field of the same type and name shares the component, and fields of other types
		// on that name share the object.
		Component c = g.GetComponent(t) ?? g.AddComponent(t);
		Vector2 place;
		// Only an inset still zero wide is set, so the hexes laid out in Menu keep theirs. On the
		// iPhone the buttons in the table take their places; everything else starts at (0, 0), 64
		// square.
		if (c is GUITexture && ((GUITexture)c).pixelInset.width == 0)
			((GUITexture)c).pixelInset = version == "Iphone" && iphoneButtons.TryGetValue(name, out place) ? new Rect(place.x, place.y, 64, 64) : new Rect(0, 0, 64, 64);
		return c;
	}

	// The animal whose part this is ("Mammoth" for "MammothColObj[0]"), if the script has such animals.
	static string Animal(string name, string part)
	{
		int at = name.IndexOf(part + "[");
		// A part found at the very start of the name gives no animal, so "ColObj[0]" alone has no
		// prefix.
		if (at <= 0)
			return null;
		FieldInfo f = script.GetType().GetField(name.Substring(0, at));
		// The prefix counts as an animal only if the script has a Transform[] field of that name.
		return f != null && f.FieldType == typeof(Transform[]) ? name.Substring(0, at) : null;
	}

	static Vector3 Spread()
	{
		spread++;
		// The n-th point lies 12 * sqrt(n) from the centre, turned 2.39996 radians further each
		// time. Point 1 is at about (-8.85, 0, 8.11) and point 4 at radius 24. Each new point adds
		// about the same area.
		double angle = spread * 2.39996, radius = 12 * Math.Sqrt(spread);
		return new Vector3((float)(radius * Math.Cos(angle)), 0, (float)(radius * Math.Sin(angle)));
	}

	static bool NearAnimalSpawn(Vector3 at)
	{
		foreach (KeyValuePair<string, GameObject> p in placed)
			if (p.Key.Contains("SpawnTransform[") && !p.Key.StartsWith("Human") && Vector3.Distance(p.Value.transform.position, at) < 45)
				return true;
		return false;
	}

	static GameObject Place(string name, Vector3 at)
	{
		GameObject g = new GameObject(name);
		g.transform.position = at;
		// A later object of the same name takes over the name in the table.
		placed[name] = g;
		return g;
	}

	static GameObject Child(string name, GameObject parent, Vector3 offset)
	{
		// The position is set before parenting, so the offset is in world axes, not in the
		// parent's rotated ones.
		GameObject g = Place(name, parent.transform.position + offset);
		g.transform.parent = parent.transform;
		return g;
	}

	// One input line: "N [key:NAME] [axis:NAME=V] [mouse:B] [mousepos:X,Y] [touch:X,Y,PHASE]" runs N
	// frames holding that input; "put NAME X Y Z" moves an object; "inspect NAME.FIELD" prints a field.
	public static string Run(string line)
	{
		// Runs of spaces collapse. A blank line does nothing and returns an empty report.
		string[] words = line.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0)
			return "";
		if (words[0] == "put")
		{
			// put and inspect act at once and run no frame.
			Named(words[1]).transform.position = new Vector3(Number(words[2]), Number(words[3]), Number(words[4]));
			return "put " + words[1] + " at " + Named(words[1]).transform.position;
		}
		if (words[0] == "inspect")
			return "inspect " + words[1] + " = " + Inspect(words[1]);
		List<string> keys = new List<string>();
		Dictionary<string, float> axes = new Dictionary<string, float>();
		List<int> mouse = new List<int>();
		List<Touch> touches = new List<Touch>();
		// Each word is kind:value, with an underscore for a space in key and axis names:
		// "key:left_shift" holds "left shift". A word without a colon fails in Substring.
		for (int i = 1; i < words.Length; i++)
		{
			int colon = words[i].IndexOf(':');
			string kind = words[i].Substring(0, colon), value = words[i].Substring(colon + 1);
			string[] parts = value.Split(',');
			if (kind == "key")
				keys.Add(value.Replace('_', ' '));
			else if (kind == "axis")
				axes[value.Split('=')[0].Replace('_', ' ')] = Number(value.Split('=')[1]);
			else if (kind == "mouse")
				mouse.Add(int.Parse(value));
			else if (kind == "mousepos")
				mousePosition = new Vector3(Number(parts[0]), Number(parts[1]), 0);
			else if (kind == "touch")
				touches.Add(new Touch(new Vector2(Number(parts[0]), Number(parts[1])), (TouchPhase)Enum.Parse(typeof(TouchPhase), parts[2], true)));
		}
		// The same input is set for each of the N frames. A count of 0 runs none and only reports
		// the screen.
		for (int n = int.Parse(words[0]); n > 0; n--)
		{
			Input.Set(keys, axes, mouse, touches);
			Input.mousePosition = mousePosition;
			Engine.Frame();
			frame++;
		}
		return "frame " + frame + ": " + ScreenShows();
	}

	// The text of each GUIText and the name of each GUITexture that is on the screen; the elements of
	// one array that show one after the other as a range, "Name[1..11]".
	public static string ScreenShows()
	{
		List<string> shown = new List<string>();
		string last = null;
		int from = 0, to = 0;
		foreach (GameObject g in Engine.objects)
			if (g.active)
				foreach (Component c in g.components)
					if (c is GUIText && ((GUIText)c).enabled && ((GUIText)c).text != "")
						shown.Add("\"" + ((GUIText)c).text + "\"");
					else if (c is GUITexture && ((GUITexture)c).enabled)
					{
						int open = g.name.IndexOf('[');
						int index = open > 0 ? int.Parse(g.name.Substring(open + 1, g.name.Length - open - 2)) : -1;
						// The index is tested first, so a name without brackets never reaches
						// Substring. Elements join only when their index is the next one and the
						// last entry is from the same array: MenuLevelHex[1], [2] and [3] give
						// "MenuLevelHex[1..3]". Anything shown in between starts a new entry, and
						// element 0 can start a range but never extend one.
						if (index > 0 && last == g.name.Substring(0, open) && index == to + 1 && shown[shown.Count - 1].StartsWith(last + "["))
							shown[shown.Count - 1] = last + "[" + from + ".." + (to = index) + "]";
						else
						{
							shown.Add(g.name);
							last = open > 0 ? g.name.Substring(0, open) : null;
							from = to = index;
						}
					}
		return string.Join(", ", shown);
	}

	public static GameObject Named(string name)
	{
		foreach (GameObject g in Engine.objects)
			if (g.name == name)
				return g;
		// The first object with the name wins; no match throws.
		throw new ArgumentException("no object named " + name);
	}

	// A field or property of a component on the named object, as the inspector shows it.
	public static string Inspect(string path)
	{
		// The last dot splits, so an object name may hold dots. A path with no dot fails.
		int dot = path.LastIndexOf('.');
		GameObject g = Named(path.Substring(0, dot));
		List<Object> parts = new List<Object>(g.components);
		// The object is searched first, then its components in order. Each type chain is walked
		// with DeclaredOnly, so private fields of base classes are found, and on one type a field
		// wins over a property of the same name.
		parts.Insert(0, g);
		foreach (Object c in parts)
			for (Type t = c.GetType(); t != null; t = t.BaseType)
			{
				const BindingFlags all = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
				FieldInfo f = t.GetField(path.Substring(dot + 1), all);
				PropertyInfo p = t.GetProperty(path.Substring(dot + 1), all);
				if (f != null || p != null)
					return Show(f != null ? f.GetValue(c) : p.GetValue(c));
			}
		throw new ArgumentException("nothing named " + path);
	}

	static string Show(object v)
	{
		if (v == null)
			return "None";
		if (v is Component)
			return ((Component)v).gameObject.name;
		if (v is Object)
			return ((Object)v).name;
		if (v is float)
			return ((float)v).ToString("0.###", CultureInfo.InvariantCulture);
		// Strings are kept out so they don't print as lists of characters.
		if (v is IEnumerable && !(v is string))
		{
			List<string> items = new List<string>();
			foreach (object o in (IEnumerable)v)
				items.Add(Show(o));
			return "[" + string.Join(", ", items) + "]";
		}
		// Structs print their public fields, so a Vector3 at 1, 2, 3 shows as "(1, 2, 3)".
		if (v.GetType().IsValueType && !v.GetType().IsPrimitive && !v.GetType().IsEnum)
		{
			List<string> parts = new List<string>();
			foreach (FieldInfo f in v.GetType().GetFields())
				parts.Add(Show(f.GetValue(v)));
			return "(" + string.Join(", ", parts) + ")";
		}
		return Convert.ToString(v, CultureInfo.InvariantCulture);
	}

	/// <summary>
	/// Invariant culture, so "0.5" reads the same under every system locale.
	/// </summary>
	static float Number(string s) { return float.Parse(s, CultureInfo.InvariantCulture); }
}

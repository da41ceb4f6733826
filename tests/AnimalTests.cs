using UnityEngine;
using Xunit;

public class AnimalTests
{
	static DinosaurMainLoop game;

	// A quest with the hunter put at the middle of the island, far from every animal.
	static void Start()
	{
		game = Scene.StartQuest("PC", 1, 1);
		Host.Run("put Human 0 0 0");
	}

	// The game's field of that name ("MammothWalk", "ZebraRunSpeed").
	static T F<T>(string name) { return (T)typeof(DinosaurMainLoop).GetField(name).GetValue(game); }

	static Transform Body(string a) { return Host.Named(a + "[0]").transform; }

	static void Put(string a, float z) { Host.Run("put " + a + "[0] 0 0 " + z); }

	// Walks at its walk speed, runs at its run speed inside its attack distance (at the hunter, or
	// away from him: flee), calms beyond 45.
	static void WalksChargesAndCalms(string a, float charge, int flee)
	{
		// 50 lies beyond the 45 at which it calms, so it only walks.
		Put(a, 50);
		Host.Run("1");
		Assert.True(F<bool[]>(a + "Walk")[0]);
		Vector3 was = Body(a).position;
		Host.Run("3");
		Assert.Equal(3 * F<float>(a + "WalkSpeed"), Vector3.Distance(was, Body(a).position), 1e-3);
		Put(a, charge);
		Host.Run("1");
		Assert.True(F<bool[]>(a + "Run")[0]);
		float from = Body(a).position.magnitude;
		Host.Run("2");
		// flee is -1 for a charge, as the distance from the hunter at the origin shrinks, and 1
		// for a flight.
		Assert.Equal(2 * flee * F<float>(a + "RunSpeed"), Body(a).position.magnitude - from, 0.02);
		Put(a, 50);
		Host.Run("1");
		Assert.True(F<bool[]>(a + "Walk")[0] && !F<bool[]>(a + "Run")[0]);
		Assert.Equal(F<float>(a + "WalkSpeed"), F<float[]>(a + "Speed")[0]);
	}

	// Shot dead (the state OnFire's kill sets, then its clip ends), it fades by 0.01 a frame, comes
	// back at the one spawn point away from the hunter (give or take its spread and a step, standing
	// its own height over the ground) and, once the hunter
	// is near, fades in to full colour, walking.
	static void DiesFadesAndComesBack(string a, string clip, Transform[] spawns, float spread)
	{
		// Every other spawn point is moved onto the hunter, so only the first is away from him.
		for (int i = 1; i < spawns.Length; i++)
			spawns[i].position = new Vector3();
		Put(a, 30);
		Animation animation = F<Animation[]>(a + "Animation")[0];
		animation.CrossFade(clip);
		F<bool[]>(a + "Dying")[0] = true;
		F<GameObject[]>(a + "ColObj")[0].active = false;
		animation.Stop();
		Host.Run("2");
		Material fade = F<Material[]>("Fade" + a + "Material")[0];
		Renderer renderer = F<Renderer[]>(a + "Renderer")[0];
		Assert.True(F<bool[]>(a + "Dead")[0]);
		Assert.Same(fade, renderer.material);
		// Two frames of 0.01 from full: 1 - 2 × 0.01 = 0.98.
		Assert.Equal(0.98, fade.color.a, 1e-4);
		// Under one 0.01 step, so the next frame ends the fade and respawns it.
		F<float[]>(a + "FadeDead")[0] = 0.005f;
		Host.Run("1");
		Vector3 back = Body(a).position - spawns[0].position;
		// Only the horizontal spread is checked.
		back.y = 0;
		Assert.True(back.magnitude <= spread);
		Assert.Equal(new[] { true, true, false }, new[] { F<GameObject[]>(a + "ColObj")[0].active, F<bool[]>(a + "Walk")[0], F<bool[]>(a + "Dead")[0] });
		Put(a, 60);
		Host.Run("20");
		Assert.True(fade.color.a >= 1);
		Assert.Same(F<Material>(a + "Material"), renderer.material);
	}

	static void Killed(bool killed)
	{
		Assert.Equal(killed, game.AssassinDie);
		Assert.Equal(!killed, game.AssassinObj.active);
	}

	[Fact]
	public void IceAgeAnimalsWalkChargeKillTheHunterDieAndComeBack()
	{
		Start();
		WalksChargesAndCalms("Mammoth", 9, -1);
		// one hurt while it charges walks on at its walk speed once it calms
		Put("Mammoth", 9);
		Host.Run("1");
		game.MammothHurt[0] = true;
		Put("Mammoth", 50);
		Host.Run("2");
		Assert.Equal(game.MammothWalkSpeed, game.MammothSpeed[0]);
		// a charging rhino keeps the heading it turns to
		Put("WoolyRhino", 9);
		Host.Run("1");
		Assert.True(game.WoolyRhinoRun[0]);
		// DirX equals the body's yaw in degrees, to 2 decimal places.
		Assert.Equal(Body("WoolyRhino").eulerAngles.y, game.WoolyRhinoDirX[0], 2);
		Put("WoolyRhino", 50);
		DiesFadesAndComesBack("Mammoth", "MammothDie", game.IceAgeSpawnTransform, 8.6f);
		Put("Mammoth", 5.7f);
		Host.Run("5");
		Killed(true);
		Assert.True(game.BloodSplash && game.MammothIdle[0]);
		// none starts an attack run on a dead hunter
		Put("Megaloceros", 9);
		Put("Sabertooth", 9);
		Host.Run("1");
		Assert.False(game.MegalocerosRun[0] || game.SabertoothRun[0]);
	}

	[Fact]
	public void SafariAnimalsWalkRunAwayNeverKillDieAndComeBack()
	{
		Start();
		WalksChargesAndCalms("Zebra", 4.5f, 1);
		DiesFadesAndComesBack("Zebra", "ZebraDie", game.SafariSpawnTransform, 1.5f);
		// Even right beside the hunter for 30 runs, a zebra never kills.
		Put("Zebra", 1);
		Host.Run("30");
		Killed(false);
	}

	[Fact]
	public void DinosaursWalkChargeKillTheHunterDieAndComeBack()
	{
		Start();
		WalksChargesAndCalms("Triceratops", 9, -1);
		DiesFadesAndComesBack("Triceratops", "TriceratopsDie", game.DinoSpawnTransform, 0.1f);
		// (one already charging turns to him over a frame or two)
		Put("Triceratops", 5.2f);
		Host.Run("8");
		Killed(true);
		Assert.True(game.BloodSplash);
		Put("Raptor", 9);
		Host.Run("1");
		Assert.False(game.RaptorRun[0]);
	}

	// Put near enough that it attacks on its first step of the charge (from farther off it may overtake
	// the point it looks at, or leap, and pass him by, by chance), it lunges at him, close to the ground.
	[Fact]
	public void TheDilophosaurusPoisonsTheHunter()
	{
		Start();
		Put("Dilophosaurus", 2);
		Host.Run("12");
		Killed(true);
		Assert.True(game.BloodPosion && game.BloodPosionImage.enabled);
	}

	[Fact]
	public void TheQuestSetsTheAnimalsClipsToLoopOrPlayOnceAtFullSpeed()
	{
		Start();
		Assert.Equal(WrapMode.Loop, game.MammothAnimation[0]["MammothWalk"].wrapMode);
		Assert.Equal(WrapMode.Once, game.MammothAnimation[0]["MammothDie"].wrapMode);
		Assert.Equal(WrapMode.Loop, game.ZebraAnimation[0]["ZebraIdle"].wrapMode);
		Assert.Equal(WrapMode.Once, game.RaptorAnimation[2]["RaptorRunLeap"].wrapMode);
		Assert.Equal(WrapMode.Loop, game.TRexAnimation[0]["TRexRunHurt"].wrapMode);
		Assert.Equal(1f, game.RaptorAnimation[2]["RaptorAttack"].speed);
		Assert.Equal(1f, game.ParasaurolohusAnimation[0]["ParasaurolohusDie"].speed);
	}

	[Fact]
	public void DeadDinosaursFadeWhileTheFirstRaptorIsHidden()
	{
		Start();
		// The first raptor dead and hidden must not stop the others' fade.
		game.RaptorDead[0] = true;
		game.RaptorRenderer[0].enabled = false;
		Host.Run("put Pterdactyl[0] 0 24 30");
		Put("Triceratops", 30);
		Put("Parasaurolohus", 30);
		game.PterdactylDead[0] = game.TriceratopsDead[0] = game.ParasaurolohusDead[0] = true;
		Host.Run("1");
		// One frame of 0.01 from full alpha.
		Assert.Equal(new[] { 0.99f, 0.99f, 0.99f }, new[] { game.PterdactylFadeDead[0], game.TriceratopsFadeDead[0], game.ParasaurolohusFadeDead[0] });
	}

	[Fact]
	public void ALeapingRaptorWakesThePackButNotADyingRaptor()
	{
		Start();
		game.RaptorRun[0] = true;
		// Raptor 1 is put at 44, well past this attack distance of 10, so only the pack's wake can
		// make it run.
		game.RaptorAttackDist[1] = 10;
		game.RaptorAnimation[2].CrossFade("RaptorDie");
		game.RaptorDying[2] = true;
		// Positions are reset before every update so distances stay fixed while waiting for the
		// leap; 10000 caps the wait.
		for (int i = 0; i < 10000 && !game.RaptorRunLeap[0]; i++)
		{
			game.Raptor[0].position = new Vector3(0, 0, 30);
			game.Raptor[1].position = new Vector3(0, 0, -44);
			game.Raptor[2].position = new Vector3(30, 0, 0);
			game.DinosaurBehaviourUpdate();
		}
		Assert.True(game.RaptorRunLeap[0] && game.RaptorRun[1]);
		Assert.True(game.RaptorDying[2] && !game.RaptorRun[2]);
	}
}

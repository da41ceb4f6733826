/*
 * Drives the game script through the host with keys, axes, mouse clicks and touches, and checks
 * how the hunter, his aim, the camera, the bike and the quest, pause and map scrolls respond. Play
 * and QuestShows each boot quest 1 of level 1 through Scene.StartQuest and store the result in the
 * shared static game field. Play also fills hunter, so every test calls one of them before it
 * reads either field. Each Host.Run string starts with a frame count, followed by the input for
 * those frames. ClipEnds cuts a scroll clip short, and Aim reads an aim angle by name through
 * Host.Inspect.
 */
using UnityEngine;
using Xunit;

public class ControlsTests
{
	/// <summary>
	/// Reassigned by every Play or QuestShows call, so after the second QuestShows in the scroll
	/// test it holds the Iphone scene.
	/// </summary>
	static DinosaurMainLoop game;
	/// <summary>
	/// Set only by Play; QuestShows leaves it at whatever an earlier test stored.
	/// </summary>
	static Transform hunter;

	// Quest 1 of level 1 under way: the quest scroll put away (as Space or a tap leaves it), the fade
	// over, the hunter at the origin.
	static void Play(string version)
	{
		game = Scene.StartQuest(version, 1, 1);
		game.ScrollQuestObj.SetActiveRecursively(false);
		game.ScrollQuestShow = false;
		// At most 60 single frames, ending early once FadingIn drops; a longer fade ends the loop
		// anyway and the test goes on mid-fade.
		for (int wait = 0; wait < 60 && game.FadingIn; wait++)
			Host.Run("1");
		// One more frame after the put, so the tests start from a frame in which the hunter stood
		// at the origin.
		Host.Run("put Human 0 0 0");
		Host.Run("1");
		hunter = game.AssassinTransform;
	}

	// The scroll's clip (pause or map) ends now: the frame after it has run out.
	static void ClipEnds(Animation clip)
	{
		// Stopping the clip ends its playing at once; the following frame is the one in which the
		// game finds it over.
		clip.Stop();
		Host.Run("1");
	}

	/// <summary>
	/// Host.Inspect answers with text, parsed with the invariant culture so a value such as "27.5"
	/// reads the same in any locale.
	/// </summary>
	static float Aim(string angle) { return float.Parse(Host.Inspect("DinosaurMainLoop." + angle), System.Globalization.CultureInfo.InvariantCulture); }

	[Fact]
	public void KeysWalkTheHunterShiftChangesHisGaitAndTheMouseTurnsTheAimHeWalksAlong()
	{
		Play("PC");
		// Three frames of full Vertical give a wanted direction along +z of length 1, and the
		// hunter has moved more than 0.15.
		Host.Run("3 axis:Vertical=1");
		Assert.Equal(1, game.OurNormalCharacterMotor.desiredMovementDirection.z, 3);
		Assert.True(hunter.position.z > 0.15f);
		// Left shift with the same axis halves the wanted direction, from 1 to 0.5.
		Host.Run("1 axis:Vertical=1 key:left_shift");
		Assert.Equal(0.5f, game.OurNormalCharacterMotor.desiredMovementDirection.z, 3);
		// Three frames of Mouse_X=1 and Mouse_Y=-1 give 27 and -27 degrees, which is 9 degrees a
		// frame per unit of axis.
		Host.Run("3 axis:Mouse_X=1 axis:Mouse_Y=-1");
		Assert.Equal(27, Aim("angleH"), 3);
		Assert.Equal(-27, Aim("angleV"), 3);
		// The aim target lies straight down the camera's forward line, to within 0.001.
		Vector3 ahead = (game.aimTarget.position - game.cam.position).normalized;
		Assert.Equal(0, (ahead - game.cam.forward).magnitude, 3);
		Host.Run("1 axis:Vertical=1");
		// Walking forward now follows the turned aim: the wanted x is sin 27°, about 0.454.
		Assert.Equal((float)System.Math.Sin(27 * System.Math.PI / 180), game.OurNormalCharacterMotor.desiredMovementDirection.x, 2);
	}

	// The quest scroll slid up and its clip over: the quest shows and waits to be closed.
	static void QuestShows(string version)
	{
		game = Scene.StartQuest(version, 1, 1);
		// Waits up to 60 frames for the slide-in; ScrollQuestOpen being false after ClipEnds shows
		// the opening phase is over.
		for (int wait = 0; wait < 60 && !game.ScrollQuestOpen; wait++)
			Host.Run("1");
		ClipEnds(game.ScrollQuestAnimation);
		Assert.False(game.ScrollQuestOpen);
	}

	[Fact]
	public void TheQuestScrollHoldsBackTheMapUntilSpaceOrATapInsideItClosesIt()
	{
		QuestShows("PC");
		Assert.True(game.Quest1_1Text.enabled);
		Host.Run("1 key:m");
		Assert.False(game.ScrollMapShow);
		// Space sets ScrollQuestClose and hides the quest line in that same frame, before any clip
		// plays.
		Host.Run("1 key:space");
		Assert.True(game.ScrollQuestClose);
		Assert.False(game.Quest1_1Text.enabled);
		game.ScrollQuestAnimation.Stop();
		// Up to 30 frames after the clip is stopped; the flag and the scroll object must then both
		// be off.
		for (int wait = 0; wait < 30 && game.ScrollQuestShow; wait++)
			Host.Run("1");
		Assert.False(game.ScrollQuestShow || game.ScrollQuestObj.active);

		QuestShows("Iphone");
		// On the Iphone a tap at 60,50 leaves the scroll open, and one at 200,50 closes it.
		Host.Run("1 touch:60,50,Began");
		Assert.False(game.ScrollQuestClose);
		Host.Run("1 touch:200,50,Began");
		Assert.True(game.ScrollQuestClose);
	}

	[Fact]
	public void OnTheBikeHorizontalSteersFiveDegreesAFrameTheCameraFollowsBehindAndAClickDismounts()
	{
		Play("PC");
		Host.Run("put BikeTransform 5 0 5");
		// The riding flags are set by hand instead of by mounting, and a follow distance of 3
		// fixes where the camera settles.
		game.AssassinOnBike = game.BikeHumanOn = game.BikeIsGrounded = true;
		game.AssassinCanPickUpBike = false;
		game.SmoothFollowDistance = 3;
		// Two frames right and one left: 2 × 5 − 5 leaves the bike at 5 degrees.
		Host.Run("2 axis:Horizontal=1");
		Host.Run("1 axis:Horizontal=-1");
		Assert.Equal(5, game.BikeTransform.eulerAngles.y, 3);
		// Seventeen more frames right: 5 + 17 × 5 = 90, so the bike faces +x while the camera
		// still lags between 20 and 80.
		Host.Run("17 axis:Horizontal=1");
		Assert.Equal(90, game.BikeTransform.eulerAngles.y, 3);
		Assert.InRange(game.cam.eulerAngles.y, 20, 80);
		// Sixty frames later the camera has caught up: yaw 90 and x = 5 − 3, the bike's x less the
		// follow distance.
		Host.Run("60");
		Assert.Equal(90, game.cam.eulerAngles.y, 0);
		Assert.Equal(2, game.cam.position.x, 1);
		Assert.Equal(5, game.cam.position.y, 1);
		Assert.Equal(0, (game.cam.forward - (game.BikeTransform.position - game.cam.position).normalized).magnitude, 3);
		// A left click while riding starts the dismount with a somersault.
		Host.Run("1 mouse:0");
		Assert.True(game.AssassinDismounting && game.AssassinSomersault);
	}

	[Fact]
	public void OnFootTheCameraOrbitsTheHunterWithTheAimAndTheRadarFollowsIt()
	{
		Play("PC");
		// Ten frames of Mouse_X=1 at 9 degrees each turn the aim 90 degrees; thirty more let the
		// camera settle looking along +x.
		Host.Run("10 axis:Mouse_X=1");
		Host.Run("30");
		Assert.Equal(0, (game.cam.forward - new Vector3(1, 0, 0)).magnitude, 3);
		Assert.Equal(0, (game.cam.position - new Vector3(-2.4f, 1.1f, -0.75f)).magnitude, 2);
		Assert.Equal(0, (game.CameraRadarTransform.position - game.RadarTransform.position).magnitude, 3);
	}

	[Fact]
	public void EscapePausesAndResumeGivesTheControlsTheBikeAndTheSightBack()
	{
		Play("PC");
		// Set by hand so the pause also has the bike to freeze and give back.
		game.AssassinOnBike = true;
		Host.Run("1 key:escape");
		// Escape pauses at once: the scroll shows, the motor pauses and the bike turns kinematic;
		// the sight goes off, and the buttons wait for the clip.
		Assert.True(game.ScrollPauseShow && game.OurNormalCharacterMotor.BePaused && game.BikeRigidbody.isKinematic);
		Assert.False(game.GunSightImage.enabled || game.PauseResumeImage.enabled);
		ClipEnds(game.ScrollPauseAnimation);
		Assert.True(game.PauseResumeImage.enabled && game.PauseQuestImage.enabled && game.PauseQuitImage.enabled);
		// A click at 470,480 is Resume; everything comes back only after the close clip ends, the
		// tyre marks included.
		Host.Run("1 mousepos:470,480 mouse:0");
		Assert.True(game.ScrollPauseClose);
		ClipEnds(game.ScrollPauseAnimation);
		Assert.False(game.ScrollPauseShow || game.OurNormalCharacterMotor.BePaused || game.BikeRigidbody.isKinematic);
		Assert.True(game.GunSightImage.enabled && game.BikeTyreMarkRenderer.enabled);
	}

	[Fact]
	public void ADoubleTapPausesQuestReopensTheQuestScrollAndQuitGoesToTheMenu()
	{
		Play("Ipad");
		Host.Run("1 touch:64,320,Began");
		Host.Run("1 touch:64,320,Began");
		Assert.False(game.ScrollPauseShow);
		Host.Run("20");
		// A double tap at 64,320 did not pause, but one at 500,400, twenty frames on, does.
		Host.Run("1 touch:500,400,Began");
		Host.Run("1 touch:500,400,Began");
		Assert.True(game.ScrollPauseShow);
		ClipEnds(game.ScrollPauseAnimation);
		// A release at 480,420 is Quest: the quest scroll comes back and the pause scroll closes.
		Host.Run("1 touch:480,420,Ended");
		Assert.True(game.ScrollQuestShow && game.ScrollIntoQuest && game.ScrollPauseClose);
		ClipEnds(game.ScrollPauseAnimation);
		// Cleared by hand, as Play does, in place of closing the quest scroll.
		game.ScrollQuestShow = false;
		Host.Run("20");
		Host.Run("1 touch:500,400,Began");
		Host.Run("1 touch:500,400,Began");
		ClipEnds(game.ScrollPauseAnimation);
		// A release at 480,360 is Quit: both the menu and the game report the menu screen.
		Host.Run("1 touch:480,360,Ended");
		Assert.True(Scene.Menu.MenuScreen && game.MenuScreen);
	}

	[Fact]
	public void MOpensTheMapWithTheHunterAndTheQuestAnimalsAndSpaceClosesItGivingTheSightBack()
	{
		Play("PC");
		Host.Run("1 key:m");
		Assert.True(game.ScrollMapShow && game.OurNormalCharacterMotor.BePaused);
		Assert.False(game.GunSightImage.enabled);
		// While the map is up, thirty frames of Vertical leave the hunter where he was.
		Host.Run("30 axis:Vertical=1");
		Assert.Equal(0, hunter.position.z);
		Assert.True(game.ScrollMapImage.color.a > 0.5f);
		// The hunter at world 0,0 maps to 685 / 1.135 ≈ 603.5 and 442 / 1.17 ≈ 377.8; the
		// reedbuck's x follows the same (x + 685) / 1.135 rule.
		Assert.Equal(new Rect(685 / 1.135f, 442 / 1.17f, 64, 64), game.MapAssassinImage.pixelInset);
		Assert.Equal((game.ReedBuck[0].position.x + 685) / 1.135f, game.MapReedBuckImage.pixelInset.x, 3);
		// Only the animals that quest 1 counts are marked.
		Assert.True(game.MapReedBuckImage.enabled && game.MapAssassinImage.enabled);
		Assert.False(game.MapMammothImage.enabled);
		// Space hides the marks at once; the map object, its flag and the pause drop only when the
		// clip ends.
		Host.Run("1 key:space");
		Assert.True(game.ScrollMapClose);
		Assert.False(game.MapAssassinImage.enabled || game.MapReedBuckImage.enabled);
		ClipEnds(game.ScrollMapAnimation);
		Assert.False(game.ScrollMapShow || game.ScrollMapObj.active || game.OurNormalCharacterMotor.BePaused);
		Assert.True(game.GunSightImage.enabled);
	}

	[Fact]
	public void OnTheIphoneTheJoystickWalksWithinItsLimitTheFireButtonFiresAndTheCornerOpensTheMap()
	{
		Play("Iphone");
		// The 64 knob centres on the touch: 60 − 32 = 28 and 50 − 32 = 18.
		Host.Run("1 touch:60,50,Moved");
		Assert.Equal(new Rect(28, 18, 64, 64), game.JoystickImage.pixelInset);
		// At 85,70 the knob's x would be 85 − 32 = 53 but stops at 45, while y = 70 − 32 = 38; the
		// walk follows the stopped knob, with x/z = 45/38 scaled to length 1.
		Host.Run("2 touch:85,70,Moved");
		Assert.Equal(new Rect(45, 38, 64, 64), game.JoystickImage.pixelInset);
		Vector3 walk = game.OurNormalCharacterMotor.desiredMovementDirection;
		Assert.Equal(45 / 38f, walk.x / walk.z, 3);
		Assert.Equal(1, walk.magnitude, 3);
		// One frame after release the knob is back at 0,0 and the walk is zero.
		Host.Run("1 touch:85,70,Ended");
		Host.Run("1");
		Assert.Equal(new Rect(0, 0, 64, 64), game.JoystickImage.pixelInset);
		Assert.Equal(0, game.OurNormalCharacterMotor.desiredMovementDirection.magnitude);
		// A tap at 30,30 fires nothing; the fire button at 440,40 spends one bullet, from 7 to 6.
		Host.Run("1 touch:30,30,Began");
		Assert.Equal(7, Scene.Script<WeaponStateController>("Human").bullets);
		Host.Run("1 touch:440,40,Began");
		Assert.Equal(6, Scene.Script<WeaponStateController>("Human").bullets);
		// The joystick walked him away, so he is put back before the corner tap at 40,280 opens
		// the map.
		Host.Run("put Human 0 0 0");
		Host.Run("1 touch:40,280,Began");
		Assert.True(game.ScrollMapShow);
		Host.Run("30");
		// The Iphone map is smaller: 515 / 3 + 100 ≈ 271.7 and 330 / 3 + 48 = 158, with a 16 mark;
		// any tap closes it.
		Assert.Equal(new Rect(515 / 3f + 100, 330 / 3f + 48, 16, 16), game.MapAssassinImage.pixelInset);
		Host.Run("1 touch:300,200,Began");
		Assert.True(game.ScrollMapClose);
	}

	[Fact]
	public void OnTheIphoneASwipeAfterAShotTurnsTheHunterAndQuitOnThePauseScrollGoesToTheMenu()
	{
		Play("Iphone");
		// The fire button's tap, then a swipe begun elsewhere: a new first tap, not a double tap.
		Host.Run("1 touch:440,40,Began");
		Host.Run("1");
		Host.Run("1 touch:300,200,Began");
		Assert.False(game.ScrollPauseShow);
		// Two moves of 20 right, with y falling by 10 each, turn the aim to 18 and −18.
		Host.Run("1 touch:320,190,Moved");
		Host.Run("1 touch:340,180,Moved");
		Assert.Equal(18, Aim("angleH"), 3);
		Assert.Equal(-18, Aim("angleV"), 3);
		Host.Run("20");
		// Twenty frames on, a double tap pauses, and a release at 350,220 is Quit.
		Host.Run("1 touch:300,200,Began");
		Host.Run("1 touch:300,200,Began");
		ClipEnds(game.ScrollPauseAnimation);
		Host.Run("1 touch:350,220,Ended");
		Assert.True(Scene.Menu.MenuScreen && game.MenuScreen);
	}

	[Fact]
	public void OnTheIpadTheJoystickKeepsWithinItsLimitAndLetGoItRests()
	{
		Play("Ipad");
		// The iPad's 128 knob rests at 0,256 and centres on the touch: 96 − 64 = 32 and 352 − 64 =
		// 288.
		Host.Run("1 touch:96,352,Moved");
		Assert.Equal(new Rect(32, 288, 128, 128), game.Joystick128Image.pixelInset);
		// At 150,400 the knob would reach 86,336, but each axis stops 64 from rest, at 64 and 256
		// + 64 = 320.
		Host.Run("2 touch:150,400,Moved");
		Assert.Equal(new Rect(64, 320, 128, 128), game.Joystick128Image.pixelInset);
		Assert.True(hunter.position.x > 0.1f && hunter.position.z > 0.1f);
		// On release it is back at rest in the same frame.
		Host.Run("1 touch:150,400,Ended");
		Assert.Equal(new Rect(0, 256, 128, 128), game.Joystick128Image.pixelInset);
	}
}

/*
 * Declares state only, with no methods, for the partial DinosaurMainLoop component. It holds
 * camera follow and aiming settings, vehicle update flags and state, one group of arrays per
 * animal species, quest tables and texts, and the ice-age pickup, shack, tent and spawn-point
 * references. Being part of a partial class, every field here is visible without qualification to
 * every other part of DinosaurMainLoop. Within a species group the arrays share a name prefix and
 * mostly one length: one slot for most species, three for Raptor. Unity serializes public fields,
 * so values saved on the component, including array lengths, replace these initializers when a
 * scene loads. Private fields always start from the values written here.
 */
using UnityEngine;
using UnityScript.Lang;

public partial class DinosaurMainLoop : MonoBehaviour {
	
	

	
	///Variables
	public Texture[] GunBulletsTexture = new Texture[8];
	/// <summary>
	/// Twenty flags that start false, because bool arrays are created filled with false. The field
	/// is public and serialized, so a length saved on the component replaces the 20 here, and
	/// indexes must stay below the saved length.
	/// </summary>
	public bool[] AnimalQuestAlive = new bool[20];
	
		/// <summary>
		/// Default follow distance of 10. As with every public field in this class, a value saved
		/// on the component in the editor wins over this initializer, so editing the number here
		/// alone may not change what runs.
		/// </summary>
		public float SmoothFollowDistance=10.0f;
	public float SmoothFollowHeight=5.0f;
	
	/// <summary>
	/// Height and rotation damping default to 2 and 3. Nothing here clamps them, so a zero or
	/// negative value saved on the component passes through unchanged to whatever reads it.
	/// </summary>
	public float SmoothFollowHeightDamping=2.0f;
	
	public float SmoothFollowRotationDamping=3.0f;
	
	/// <summary>
	/// Vector3 is a value type, so with no initializer this starts as (0, 0, 0), and copies of it
	/// never alias each other.
	/// </summary>
	public Vector3 TargetVelocity;	
	
		/// <summary>
		/// Starts at 0 because floats default to zero, so anything compared against this limit sees
		/// 0 until the field is set.
		/// </summary>
		public float WaterTideRiseFallLimit;
	
	/// <summary>
	/// An unassigned reference stays null until it is set on the component or in code. Reaching
	/// members through it before then throws.
	/// </summary>
	public Renderer WaterRend;
	

	public float YGui;
	
	
	/// <summary>
	/// Vel, Velocity below and CarVelocity further down are three separate zero vectors. Assigning
	/// one leaves the other two unchanged, so code must read the same field it writes.
	/// </summary>
	public Vector3 Vel;
	
	public Vector3 Velocity;
	
	public Vector3 V;
	
	/// <summary>
	/// Starts at the world origin (0, 0, 0) until assigned.
	/// </summary>
	public Vector3 Pos;
	

	/// <summary>
	/// OldCamPos and NewCamPos both start at 0, so any difference taken between them is 0 until at
	/// least one is written.
	/// </summary>
	public float OldCamPos;
	public float NewCamPos;
	
	/// <summary>
	/// False until set. Bools in this class default to false unless a saved value says otherwise.
	/// </summary>
	public bool CamRotCalled;
	
	
	/// <summary>
	/// Zero vector until written, like the other Vector3 fields here that have no initializer.
	/// </summary>
	public Vector3 Targ;
	
	/// <summary>
	/// Target and current Y rotation both start at 0, so the two agree until one of them changes.
	/// </summary>
	public float TargetRotationY;
	
	public float RotationY;
	


	/// <summary>
	/// Seventeen integers, all 0 at creation. A value saved on the component can change both the
	/// contents and the length.
	/// </summary>
	public int[] GetAwardsData = new int[17];
	
	
		/// <summary>
		/// Default of 0.2. It is public, so it can be retuned on the component without editing the
		/// initializer.
		/// </summary>
		public float GrdSmooth  =0.2f;
	
	
			

	
		

	//split screen
	public int RayLengthTimes  =1;
	
	public bool GetNormalForNonJeepRay;
	
	/// <summary>
	/// RaycastHit is a struct, so this starts as an empty hit with zero distance and no collider.
	/// Read its fields only after a raycast has written into it.
	/// </summary>
	public RaycastHit NonJeepRayHit;

	
	/// <summary>
	/// Starts at 0, so any product computed with it before assignment is also 0.
	/// </summary>
	public int MulFrameMult;

	
	///////jeep turret
	
		//global
	
	public GunState GunData;
	
	public SurfaceState SurfaceData;
	
	public InOut InOutData;
	
	public TurretState TurretData;
	
	public Suspension SuspensionData;
	
	public Physics PhysicsData;
	
	//control body
	public Vector3 CarVelocity;
	
	
	/// <summary>
	/// Quaternion is a struct whose default has all four components zero, which is not
	/// Quaternion.identity (where w is 1). Until it is assigned, this holds that zero quaternion
	/// rather than a no-rotation value.
	/// </summary>
	public Quaternion ForwardRotation;



	
	/// <summary>
	/// Starts false like the update flags below. These booleans carry no locking or ordering of
	/// their own, only the value last written.
	/// </summary>
	public bool WaterChecking;
	
	
	
	/// <summary>
	/// Each Updating and Handling flag from here down to UpdatingBoost starts false and is
	/// independent: setting one neither sets nor clears any other.
	/// </summary>
	public bool UpdatingSurface;
	
	public  bool HandlingTurret;
	
	public  bool UpdatingAnimation;
	public   bool UpdatingControls;
	public bool UpdatingFriction;
	public bool UpdatingGears;
	public  bool UpdatingOkToJump;
	public bool UpdatingPendActivityCounter;
	public  bool UpdatingPhysics;
	public  bool UpdatingPitchSound;
	public   bool UpdatingSmoke;
	
	public bool UpdatingEntrance;
	
	public  bool HandlingDiscDiin;
	
	public bool UpdatingUnderWater;
	
	public bool UpdatingVelocity;
	
	public bool UpdatingTireCollider;
	
	/// <summary>
	/// UpdatingCompensation and UpdatingWheelPosition both start false. Nothing in these
	/// declarations orders them, so any sequence between them depends on the code that sets them.
	/// </summary>
	public bool UpdatingCompensation;
	public bool UpdatingWheelPosition;
	
	public bool UpdatingTireTread;
	
	public bool UpdatingLiftingOver;
	
	
	public bool UpdatingSplashes;

	
	public bool UpdatingAutoSteer;
	
	public bool UpdatingUnderWaterDevice;
	
	//sound
	
	public bool UpdatingSurfaceSound;
	
	
	/// <summary>
	/// The sound flags from UpdatingSurfaceSound to UpdatingBoost are separate booleans. Several
	/// can be true at once, and none excludes another.
	/// </summary>
	public bool UpdatingEngineSound;
	public bool UpdatingBrakeSound;	
	public bool UpdatingTurretSound;
	public bool UpdatingRevSound;
	public bool UpdatingDringDring;
	public bool UpdatingShootSound;
	public bool UpdatingMachineGunSound;
	public bool UpdatingMachineGunFiring;
	public bool UpdatingBoost;
	
	
	
	/////////jeep driving script
	
	//gui
	
	

		
	
	public bool FewWheelsBlocked;
	

		
	
	public bool DeadEnding;
	
	
	/// <summary>
	/// StartRolledOver and StartRolledOverFloat are both bool and both start false, so each can be
	/// set without affecting the other.
	/// </summary>
	public  bool StartRolledOver;
	
	public  bool StartRolledOverFloat;
	
	
	///split screen
	
public int frameRate = 30;
 
 
 
 /// <summary>
 /// Declared with no access modifier, so it is private and not serialized by Unity. It starts at 0
 /// whenever the component is created, whatever the editor holds.
 /// </summary>
 float lastInterval ;
 /// <summary>
 /// Also private, with an explicit 0. Of this field, lastInterval and the public frameRate of 30
 /// above, only frameRate can be changed from the editor.
 /// </summary>
 int frames = 0;
 

/// <summary>
/// Defaults to 1. It is public, so a value saved on the component takes precedence.
/// </summary>
public float maxCamDist = 1;


/// <summary>
/// ReadOutBoat, ReadOutCameraDown and ReadOutJeepDrive are ints starting at 0. They are distinct
/// from the plain ReadOut field in the boat group below.
/// </summary>
public int ReadOutBoat;
public int ReadOutCameraDown;
public int ReadOutJeepDrive;

/// <summary>
/// JeepDriveSpeed and JeepDriveValueUse both start at 0. They are separate fields, so writing one
/// does not update the other.
/// </summary>
public float JeepDriveSpeed;
public float JeepDriveValueUse;
/// <summary>
/// The Allow fields are ints rather than bools, so each can hold a count or more than two states.
/// All nine start at 0.
/// </summary>
public int AllowSurfaceFlipRL;
public int AllowSurfaceFlipForward;
public int AllowSurfaceFlipBack;
public int AllowSurfaceFlipNone;
public int AllowSurfaceKickOutF;
public int AllowAcceleratingFlipRL;
public int AllowAcceleratingFlipForward;
public int AllowAcceleratingFlipBackRL;
public int AllowAcceleratingFlipBack;
/// <summary>
/// Zero vector by default, so a force built from it before assignment adds nothing.
/// </summary>
public Vector3 AccelerateDownForce;





///boat
public int NearGroundFrames;
/// <summary>
/// False at creation. A bool has no separate unset state, so unassigned and explicitly false read
/// the same.
/// </summary>
public bool ShortCutBackset;
/// <summary>
/// oldPos and newPos are floats starting at 0. They are separate fields from OldCamPos and
/// NewCamPos above, despite the similar names.
/// </summary>
public float oldPos;
public float newPos;
/// <summary>
/// An int at 0, separate from the ReadOutBoat, ReadOutCameraDown and ReadOutJeepDrive fields above.
/// </summary>
public int ReadOut;


//speed up hill
public bool testIncHighSpeed;



//end



///split screen

public Vector2 deadZone = Vector2.zero;


/// <summary>
/// Defaults to 0.5. It is public, so the component's saved value overrides this.
/// </summary>
public float smoothingTime = 0.5f;


/// <summary>
/// Private and so not serialized: this offset always starts as (0.75, 0.4, 0) and can only change
/// through code in this class.
/// </summary>
private Vector3 pivotOffset = new Vector3(0.75f, 0.4f, 0.0f);
/// <summary>
/// Also fixed in code. Its z of -2.4 points opposite Unity's +z forward axis in whatever frame it
/// is applied.
/// </summary>
private Vector3 camOffset = new Vector3(0.0f, 0.7f, -2.4f);
/// <summary>
/// Set to (0.35, 1.7, 0). The y of 1.7 is more than twice camOffset's 0.7, and like the other
/// private offsets it has no editor override.
/// </summary>
private Vector3 closeOffset = new Vector3(0.35f, 1.7f, 0.0f);
/// <summary>
/// Horizontal and vertical aiming speeds are both 270 and private, so changing them means editing
/// these initializers, not the component.
/// </summary>
private float horizontalAimingSpeed = 270f;
private float verticalAimingSpeed = 270f;
/// <summary>
/// The vertical limits run from -80 to 80, a 160 span symmetric about 0. Keep minVerticalAngle
/// below maxVerticalAngle so that a clamp between them has a valid range.
/// </summary>
private float maxVerticalAngle = 80f;
private float minVerticalAngle = -80f;

/// <summary>
/// angleH and angleV both start at 0, which already lies inside the -80 to 80 vertical limits
/// above.
/// </summary>
private float angleH = 0;
private float angleV = 0;
/// <summary>
/// Private and not serialized, so it cannot be wired up in the editor. It stays null until code in
/// this class assigns it.
/// </summary>
private Transform cameraTransform;




//allow player control of character and stop steering 
public bool RcControl;


////wireframe mode player 1
public int MainCamWireFrame;



//// walk multiplier variable for modifying the walk speed of the player character by using the A and D keys. (default is 0.5)
public float walkMultiplier = 0.5f;



/// <summary>
/// Private and fixed at Vector3.forward, which is (0, 0, 1).
/// </summary>
private Vector3 forwardVector = Vector3.forward;



	
	
	////end
	
	
	
	
	//sounds
	
	public bool AmbienceSlowDown;
	
	/// <summary>
	/// AmbienceSlowDown and AmbienceSlowDownSet are two separate flags, both false at start. One
	/// being true says nothing about the other.
	/// </summary>
	public bool AmbienceSlowDownSet;
	
	
	
	/// <summary>
	/// Three AudioSource slots, all null until filled. A slot left empty has no source to play.
	/// </summary>
	public AudioSource[] BikeEngineRevSound=new AudioSource[3];
	
	
	/// <summary>
	/// Only one slot, so 0 is the only valid index.
	/// </summary>
	public AudioSource[] PterdactylScreamSound=new AudioSource[1];

	
	/// <summary>
	/// Sized 3, the same as every Raptor array below, so one raptor index can address both the
	/// raptor sounds and the raptor state.
	/// </summary>
	public AudioSource[] RaptorCallSound=new AudioSource[3];
	public AudioSource[] RaptorDieSound=new AudioSource[3];
	
	///Animal variables
	
	
	
	//dynamic fading
	
			public Material[] FadeMammothMaterial=new Material[1];	
		/// <summary>
		/// Each Fade material array has one slot except FadeRaptorMaterial, which has three to
		/// match the other Raptor arrays. An index of 1 or 2 is valid only for the raptor.
		/// </summary>
		public Material[] FadeMegalocerosMaterial=new Material[1];	
		public Material[] FadeSabertoothMaterial=new Material[1];	
		public Material[] FadeWoolyRhinoMaterial=new Material[1];	
		public Material[] FadeTRexMaterial=new Material[1];	
		public Material[] FadeRaptorMaterial=new Material[3];	
		public Material[] FadeTriceratopsMaterial=new Material[1];	
		public Material[] FadePterdactylMaterial=new Material[1];	
		public Material[] FadeParasaurolohusMaterial=new Material[1];	
		public Material[] FadeDilophosaurusMaterial=new Material[1];	
		public Material[] FadeElephantMaterial=new Material[1];	
		public Material[] FadeRhinoMaterial=new Material[1];	
		public Material[] FadeGiraffeMaterial=new Material[1];	
		public Material[] FadeLionessMaterial=new Material[1];	
		public Material[] FadeReedBuckMaterial=new Material[1];	
		public Material[] FadeZebraMaterial=new Material[1];	
		public Material[] FadeWildeBeastMaterial=new Material[1];	
		
		/// <summary>
		/// Three slots, matching the length of the Raptor arrays.
		/// </summary>
		public GameObject[] RaptorAssassinKillObj=new GameObject[3];
		
	
	
	
////mammoth
	
	public AnimationState[] MammothAniState=new AnimationState[1];
	
	
	/// <summary>
	/// The Mammoth arrays each have one slot, so 0 is the only valid index across the group. A
	/// length saved on the component could still differ from array to array.
	/// </summary>
	public Transform[] MammothShadowTrans=new Transform[1];
	
	public GameObject[] MammothShadowObj=new GameObject[1];
	
	/// <summary>
	/// MammothShadowObj and MammothShadowRealObj are separate references, and filling one does not
	/// fill the other.
	/// </summary>
	public GameObject[] MammothShadowRealObj=new GameObject[1];	
	

	/// <summary>
	/// MammothObj and MammothBodyObj below are different reference slots, and either stays null if
	/// left unassigned.
	/// </summary>
	public GameObject[] MammothObj=new GameObject[1];
	
	public GameObject[] MammothBodyObj=new GameObject[1];
	

	/// <summary>
	/// An Animation component reference, null until assigned, so anything looked up through it
	/// needs it set first.
	/// </summary>
	public Animation[] MammothAnimation=new Animation[1];
	
	
	/// <summary>
	/// The Renderer slot starts null like every reference array here. Arrays are created with null
	/// elements, not with components in them.
	/// </summary>
	public Renderer[] MammothRenderer=new Renderer[1];


	/// <summary>
	/// Mammoth, MammothDirTrans and the left and right direction transforms are four separate
	/// Transform slots, each assigned on its own.
	/// </summary>
	public Transform[] Mammoth=new Transform[1];
	
	public Transform[] MammothDirTrans=new Transform[1];
	
	public Transform[] MammothDirLftTrans=new Transform[1];
	
	public Transform[] MammothDirRhtTrans=new Transform[1];
	

	/// <summary>
	/// FaceJeep and LookAt are two distinct transform slots. The types do not stop the same
	/// transform from being assigned to both.
	/// </summary>
	public Transform[] MammothFaceJeep=new Transform[1];
	
	
	public Transform[] MammothLookAt=new Transform[1];
	
	
	/// <summary>
	/// MammothColTrans and MammothColObj are separate slots, so the transform and the game object
	/// must each be assigned.
	/// </summary>
	public Transform[] MammothColTrans=new Transform[1];
	
	public GameObject[] MammothColObj=new GameObject[1];




	/// <summary>
	/// Dying and Dead are separate flags, both false at start. The fields alone allow an animal to
	/// be in either, both or neither state.
	/// </summary>
	public bool[] MammothDying=new bool[1];

	
	public bool[] MammothDead=new bool[1];	
	
	/// <summary>
	/// A float per slot, starting at 0.
	/// </summary>
	public float[] MammothFadeDead=new float[1];	
	
	/// <summary>
	/// Speed starts at 0 for every slot until written.
	/// </summary>
	public float[] MammothSpeed=new float[1];
	
	
	/// <summary>
	/// Integer hit count, starting at 0 for each slot.
	/// </summary>
	public int[] MammothHitCount=new int[1];

	
	/// <summary>
	/// Walk, Run, Idle, WalkLook, RunLeap, Attack and Hurt are independent bool arrays, all false
	/// at start. No state is chosen until code sets one, and nothing here stops several from being
	/// true together.
	/// </summary>
	public bool[] MammothWalk=new bool[1];	
	
	public bool[] MammothRun=new bool[1];	
	
	public bool[] MammothIdle=new bool[1];	
	
	public bool[] MammothWalkLook=new bool[1];
	
	public bool[] MammothRunLeap=new bool[1];
	
	public bool[] MammothAttack=new bool[1];

	public bool[] MammothHurt=new bool[1];	
	/// <summary>
	/// Frame speed starts at 0, like the other float arrays in the group.
	/// </summary>
	public float[] MammothFrameSpeed=new float[1];	
	
	
	/// <summary>
	/// AttackDist starts at 0 for its single slot.
	/// </summary>
	public float[] MammothAttackDist=new float[1];
	
	
	/// <summary>
	/// DirX is a float, while ChooseLeft below is an int, so the two cannot be used interchangeably
	/// without conversion.
	/// </summary>
	public float[] MammothDirX=new float[1];
	
	public int[] MammothChooseLeft=new int[1];	
	
	
	/// <summary>
	/// IdleCount is an int starting at 0.
	/// </summary>
	public int[] MammothIdleCount=new int[1];

	
	///end
	
	
	
	
	
	
	//////////Megaloceros
	
		public AnimationState[] MegalocerosAniState=new AnimationState[1];
	
	
	/// <summary>
	/// The Megaloceros group repeats the Mammoth layout and is indexed from 0 in the same way.
	/// </summary>
	public Transform[] MegalocerosShadowTrans=new Transform[1];
	
	public GameObject[] MegalocerosShadowObj=new GameObject[1];
	
	public GameObject[] MegalocerosShadowRealObj=new GameObject[1];	
	

	public GameObject[] MegalocerosObj=new GameObject[1];
	
	/// <summary>
	/// Two slots here, while MegalocerosObj above has one. Index 1 is valid in this array,
	/// MegalocerosAnimation and MegalocerosWalkLook, but not in the one-slot Megaloceros arrays.
	/// </summary>
	public GameObject[] MegalocerosBodyObj=new GameObject[2];
	

	/// <summary>
	/// Two Animation slots, the same length as MegalocerosBodyObj.
	/// </summary>
	public Animation[] MegalocerosAnimation=new Animation[2];
	
	
	public Renderer[] MegalocerosRenderer=new Renderer[1];


	public Transform[] Megaloceros=new Transform[1];
	
	public Transform[] MegalocerosDirTrans=new Transform[1];
	
	public Transform[] MegalocerosDirLftTrans=new Transform[1];
	
	public Transform[] MegalocerosDirRhtTrans=new Transform[1];
	

	public Transform[] MegalocerosFaceJeep=new Transform[1];
	
	
	public Transform[] MegalocerosLookAt=new Transform[1];
	
	
	public Transform[] MegalocerosColTrans=new Transform[1];
	
	public GameObject[] MegalocerosColObj=new GameObject[1];
	
	


	public bool[] MegalocerosDying=new bool[1];

	
	public bool[] MegalocerosDead=new bool[1];	
	
	public float[] MegalocerosFadeDead=new float[1];	
	
	public float[] MegalocerosSpeed=new float[1];
	
	public int[] MegalocerosHitCount=new int[1];

	
	public bool[] MegalocerosWalk=new bool[1];	
	
	public bool[] MegalocerosRun=new bool[1];	
	
	public bool[] MegalocerosIdle=new bool[1];	
	
	/// <summary>
	/// Two flags, matching the two-slot body and animation arrays rather than the one-slot state
	/// arrays around it.
	/// </summary>
	public bool[] MegalocerosWalkLook=new bool[2];
	
	public bool[] MegalocerosRunLeap=new bool[1];
	
	public bool[] MegalocerosAttack=new bool[1];

	public bool[] MegalocerosHurt=new bool[1];	
		
	
	/// <summary>
	/// Charge exists only in the Megaloceros group, so code carried over from another species finds
	/// no matching array there.
	/// </summary>
	public bool[] MegalocerosCharge=new bool[1];	
	
	public float[] MegalocerosFrameSpeed=new float[1];	
	
	
	public float[] MegalocerosAttackDist=new float[1];
	
	
	public float[] MegalocerosDirX=new float[1];
	
	public int[] MegalocerosChooseLeft=new int[1];	
	
	
	public int[] MegalocerosIdleCount=new int[1];

	
	///end
	
		

	
		//////////Sabertooth
	
		public AnimationState[] SabertoothAniState=new AnimationState[1];
	
	
	/// <summary>
	/// Same one-slot layout as the Mammoth group, including a Hurt array.
	/// </summary>
	public Transform[] SabertoothShadowTrans=new Transform[1];
	
	public GameObject[] SabertoothShadowObj=new GameObject[1];
	
	public GameObject[] SabertoothShadowRealObj=new GameObject[1];	
	

	public GameObject[] SabertoothObj=new GameObject[1];
	
	public GameObject[] SabertoothBodyObj=new GameObject[1];
	

	public Animation[] SabertoothAnimation=new Animation[1];
	
	
	public Renderer[] SabertoothRenderer=new Renderer[1];


	public Transform[] Sabertooth=new Transform[1];
	
	public Transform[] SabertoothDirTrans=new Transform[1];
	
	public Transform[] SabertoothDirLftTrans=new Transform[1];
	
	public Transform[] SabertoothDirRhtTrans=new Transform[1];
	

	public Transform[] SabertoothFaceJeep=new Transform[1];
	
	
	public Transform[] SabertoothLookAt=new Transform[1];
	
	
	public Transform[] SabertoothColTrans=new Transform[1];
	
	public GameObject[] SabertoothColObj=new GameObject[1];
	
	


	public bool[] SabertoothDying=new bool[1];

	
	public bool[] SabertoothDead=new bool[1];	
	
	public float[] SabertoothFadeDead=new float[1];	
	
	public float[] SabertoothSpeed=new float[1];
	
	
	public int[] SabertoothHitCount=new int[1];

	
	public bool[] SabertoothWalk=new bool[1];	
	
	public bool[] SabertoothRun=new bool[1];	
	
	public bool[] SabertoothIdle=new bool[1];	
	
	public bool[] SabertoothWalkLook=new bool[1];
	
	public bool[] SabertoothRunLeap=new bool[1];
	
	public bool[] SabertoothAttack=new bool[1];

	/// <summary>
	/// Hurt exists only for Mammoth, Megaloceros, Sabertooth, WoolyRhino, Triceratops and TRex. The
	/// other species groups have no Hurt array.
	/// </summary>
	public bool[] SabertoothHurt=new bool[1];	
		
	
	
	public float[] SabertoothFrameSpeed=new float[1];	
	
	
	public float[] SabertoothAttackDist=new float[1];
	
	
	public float[] SabertoothDirX=new float[1];
	
	public int[] SabertoothChooseLeft=new int[1];	
	
	
	public int[] SabertoothIdleCount=new int[1];

	
	///end
	
	
	
	
		
	
	
	//////////WoolyRhino
	
		public AnimationState[] WoolyRhinoAniState=new AnimationState[1];
	
	
	/// <summary>
	/// One-slot arrays throughout, with the same members as the Sabertooth group.
	/// </summary>
	public Transform[] WoolyRhinoShadowTrans=new Transform[1];
	
	public GameObject[] WoolyRhinoShadowObj=new GameObject[1];
	
	public GameObject[] WoolyRhinoShadowRealObj=new GameObject[1];	
	

	public GameObject[] WoolyRhinoObj=new GameObject[1];
	
	public GameObject[] WoolyRhinoBodyObj=new GameObject[1];
	

	public Animation[] WoolyRhinoAnimation=new Animation[1];
	
	
	public Renderer[] WoolyRhinoRenderer=new Renderer[1];


	public Transform[] WoolyRhino=new Transform[1];
	
	public Transform[] WoolyRhinoDirTrans=new Transform[1];
	
	public Transform[] WoolyRhinoDirLftTrans=new Transform[1];
	
	public Transform[] WoolyRhinoDirRhtTrans=new Transform[1];
	

	public Transform[] WoolyRhinoFaceJeep=new Transform[1];
	
	
	public Transform[] WoolyRhinoLookAt=new Transform[1];
	
	
	public Transform[] WoolyRhinoColTrans=new Transform[1];
	
	public GameObject[] WoolyRhinoColObj=new GameObject[1];
	
	


	public bool[] WoolyRhinoDying=new bool[1];

	
	public bool[] WoolyRhinoDead=new bool[1];	
	
	public float[] WoolyRhinoFadeDead=new float[1];	
	
	public float[] WoolyRhinoSpeed=new float[1];
	
	
	public int[] WoolyRhinoHitCount=new int[1];

	
	public bool[] WoolyRhinoWalk=new bool[1];	
	
	public bool[] WoolyRhinoRun=new bool[1];	
	
	public bool[] WoolyRhinoIdle=new bool[1];	
	
	public bool[] WoolyRhinoWalkLook=new bool[1];
	
	public bool[] WoolyRhinoRunLeap=new bool[1];
	
	public bool[] WoolyRhinoAttack=new bool[1];

	public bool[] WoolyRhinoHurt=new bool[1];	
	public float[] WoolyRhinoFrameSpeed=new float[1];	
	
	
	public float[] WoolyRhinoAttackDist=new float[1];
	
	
	public float[] WoolyRhinoDirX=new float[1];
	
	public int[] WoolyRhinoChooseLeft=new int[1];	
	
	
	public int[] WoolyRhinoIdleCount=new int[1];

	
	///end
	
		

	
	
	//////////Elephant
	
		public AnimationState[] ElephantAniState=new AnimationState[1];
	
	
	/// <summary>
	/// The groups from Elephant through WildeBeast have no Hurt array. Every other member matches
	/// the Mammoth layout.
	/// </summary>
	public Transform[] ElephantShadowTrans=new Transform[1];
	
	public GameObject[] ElephantShadowObj=new GameObject[1];
	
	public GameObject[] ElephantShadowRealObj=new GameObject[1];	
	

	public GameObject[] ElephantObj=new GameObject[1];
	
	public GameObject[] ElephantBodyObj=new GameObject[1];
	

	public Animation[] ElephantAnimation=new Animation[1];
	
	
	public Renderer[] ElephantRenderer=new Renderer[1];


	public Transform[] Elephant=new Transform[1];
	
	public Transform[] ElephantDirTrans=new Transform[1];
	
	public Transform[] ElephantDirLftTrans=new Transform[1];
	
	public Transform[] ElephantDirRhtTrans=new Transform[1];
	

	public Transform[] ElephantFaceJeep=new Transform[1];
	
	
	public Transform[] ElephantLookAt=new Transform[1];
	
	
	public Transform[] ElephantColTrans=new Transform[1];
	
	public GameObject[] ElephantColObj=new GameObject[1];
	
	


	public bool[] ElephantDying=new bool[1];

	
	public bool[] ElephantDead=new bool[1];	
	
	public float[] ElephantFadeDead=new float[1];	
	
	public float[] ElephantSpeed=new float[1];
	
	
	public int[] ElephantHitCount=new int[1];

	
	public bool[] ElephantWalk=new bool[1];	
	
	public bool[] ElephantRun=new bool[1];	
	
	public bool[] ElephantIdle=new bool[1];	
	
	public bool[] ElephantWalkLook=new bool[1];
	
	public bool[] ElephantRunLeap=new bool[1];
	
	public bool[] ElephantAttack=new bool[1];
		
	
	
	public float[] ElephantFrameSpeed=new float[1];	
	
	
	public float[] ElephantAttackDist=new float[1];
	
	
	public float[] ElephantDirX=new float[1];
	
	public int[] ElephantChooseLeft=new int[1];	
	
	
	public int[] ElephantIdleCount=new int[1];

	
	///end
	
		
	
	
	//////////Rhino
	
		public AnimationState[] RhinoAniState=new AnimationState[1];
	
	
	/// <summary>
	/// The Rhino fields are separate from the WoolyRhino fields, and the two groups share no
	/// arrays.
	/// </summary>
	public Transform[] RhinoShadowTrans=new Transform[1];
	
	public GameObject[] RhinoShadowObj=new GameObject[1];
	
	public GameObject[] RhinoShadowRealObj=new GameObject[1];	
	

	public GameObject[] RhinoObj=new GameObject[1];
	
	public GameObject[] RhinoBodyObj=new GameObject[1];
	

	public Animation[] RhinoAnimation=new Animation[1];
	
	
	public Renderer[] RhinoRenderer=new Renderer[1];


	public Transform[] Rhino=new Transform[1];
	
	public Transform[] RhinoDirTrans=new Transform[1];
	
	public Transform[] RhinoDirLftTrans=new Transform[1];
	
	public Transform[] RhinoDirRhtTrans=new Transform[1];
	

	public Transform[] RhinoFaceJeep=new Transform[1];
	
	
	public Transform[] RhinoLookAt=new Transform[1];
	
	
	public Transform[] RhinoColTrans=new Transform[1];
	
	public GameObject[] RhinoColObj=new GameObject[1];
	
	


	public bool[] RhinoDying=new bool[1];

	
	public bool[] RhinoDead=new bool[1];	
	
	public float[] RhinoFadeDead=new float[1];	
	
	public float[] RhinoSpeed=new float[1];
	
	
	public int[] RhinoHitCount=new int[1];

	
	public bool[] RhinoWalk=new bool[1];	
	
	public bool[] RhinoRun=new bool[1];	
	
	public bool[] RhinoIdle=new bool[1];	
	
	public bool[] RhinoWalkLook=new bool[1];
	
	public bool[] RhinoRunLeap=new bool[1];
	
	public bool[] RhinoAttack=new bool[1];

		
	
	
	public float[] RhinoFrameSpeed=new float[1];	
	
	
	public float[] RhinoAttackDist=new float[1];
	
	
	public float[] RhinoDirX=new float[1];
	
	public int[] RhinoChooseLeft=new int[1];	
	
	
	public int[] RhinoIdleCount=new int[1];

	
	///end
	
			
	
	
	//////////Giraffe
	
		public AnimationState[] GiraffeAniState=new AnimationState[1];
	
	
	/// <summary>
	/// One slot per array, with 0 as the only valid index.
	/// </summary>
	public Transform[] GiraffeShadowTrans=new Transform[1];
	
	public GameObject[] GiraffeShadowObj=new GameObject[1];
	
	public GameObject[] GiraffeShadowRealObj=new GameObject[1];	
	

	public GameObject[] GiraffeObj=new GameObject[1];
	
	public GameObject[] GiraffeBodyObj=new GameObject[1];
	

	public Animation[] GiraffeAnimation=new Animation[1];
	
	
	public Renderer[] GiraffeRenderer=new Renderer[1];


	public Transform[] Giraffe=new Transform[1];
	
	public Transform[] GiraffeDirTrans=new Transform[1];
	
	public Transform[] GiraffeDirLftTrans=new Transform[1];
	
	public Transform[] GiraffeDirRhtTrans=new Transform[1];
	

	public Transform[] GiraffeFaceJeep=new Transform[1];
	
	
	public Transform[] GiraffeLookAt=new Transform[1];
	
	
	public Transform[] GiraffeColTrans=new Transform[1];
	
	public GameObject[] GiraffeColObj=new GameObject[1];
	
	


	public bool[] GiraffeDying=new bool[1];

	
	public bool[] GiraffeDead=new bool[1];	
	
	public float[] GiraffeFadeDead=new float[1];	
	
	public float[] GiraffeSpeed=new float[1];
	
	
	public int[] GiraffeHitCount=new int[1];

	
	public bool[] GiraffeWalk=new bool[1];	
	
	public bool[] GiraffeRun=new bool[1];	
	
	public bool[] GiraffeIdle=new bool[1];	
	
	public bool[] GiraffeWalkLook=new bool[1];
	
	public bool[] GiraffeRunLeap=new bool[1];
	
	public bool[] GiraffeAttack=new bool[1];

	
	
	public float[] GiraffeFrameSpeed=new float[1];	
	
	
	public float[] GiraffeAttackDist=new float[1];
	
	
	public float[] GiraffeDirX=new float[1];
	
	public int[] GiraffeChooseLeft=new int[1];	
	
	
	public int[] GiraffeIdleCount=new int[1];

	
	///end
	
			
	
	//////////Lioness
	
		public AnimationState[] LionessAniState=new AnimationState[1];
	
	
	/// <summary>
	/// The Lioness arrays hold one slot each.
	/// </summary>
	public Transform[] LionessShadowTrans=new Transform[1];
	
	public GameObject[] LionessShadowObj=new GameObject[1];
	
	public GameObject[] LionessShadowRealObj=new GameObject[1];	
	

	public GameObject[] LionessObj=new GameObject[1];
	
	public GameObject[] LionessBodyObj=new GameObject[1];
	

	public Animation[] LionessAnimation=new Animation[1];
	
	
	public Renderer[] LionessRenderer=new Renderer[1];


	public Transform[] Lioness=new Transform[1];
	
	public Transform[] LionessDirTrans=new Transform[1];
	
	public Transform[] LionessDirLftTrans=new Transform[1];
	
	public Transform[] LionessDirRhtTrans=new Transform[1];
	

	public Transform[] LionessFaceJeep=new Transform[1];
	
	
	public Transform[] LionessLookAt=new Transform[1];
	
	
	public Transform[] LionessColTrans=new Transform[1];
	
	public GameObject[] LionessColObj=new GameObject[1];
	
	


	public bool[] LionessDying=new bool[1];

	
	public bool[] LionessDead=new bool[1];	
	
	public float[] LionessFadeDead=new float[1];	
	
	public float[] LionessSpeed=new float[1];
	
	
	public int[] LionessHitCount=new int[1];

	
	public bool[] LionessWalk=new bool[1];	
	
	public bool[] LionessRun=new bool[1];	
	
	public bool[] LionessIdle=new bool[1];	
	
	public bool[] LionessWalkLook=new bool[1];
	
	public bool[] LionessRunLeap=new bool[1];
	
	public bool[] LionessAttack=new bool[1];
		
	
	
	public float[] LionessFrameSpeed=new float[1];	
	
	
	public float[] LionessAttackDist=new float[1];
	
	
	public float[] LionessDirX=new float[1];
	
	public int[] LionessChooseLeft=new int[1];	
	
	
	public int[] LionessIdleCount=new int[1];

	
	///end
	
		
	
	//////////ReedBuck
	
		public AnimationState[] ReedBuckAniState=new AnimationState[1];
	
	
	/// <summary>
	/// Same one-slot layout as the Lioness group.
	/// </summary>
	public Transform[] ReedBuckShadowTrans=new Transform[1];
	
	public GameObject[] ReedBuckShadowObj=new GameObject[1];
	
	public GameObject[] ReedBuckShadowRealObj=new GameObject[1];	
	

	public GameObject[] ReedBuckObj=new GameObject[1];
	
	public GameObject[] ReedBuckBodyObj=new GameObject[1];
	

	public Animation[] ReedBuckAnimation=new Animation[1];
	
	
	public Renderer[] ReedBuckRenderer=new Renderer[1];


	public Transform[] ReedBuck=new Transform[1];
	
	public Transform[] ReedBuckDirTrans=new Transform[1];
	
	public Transform[] ReedBuckDirLftTrans=new Transform[1];
	
	public Transform[] ReedBuckDirRhtTrans=new Transform[1];
	

	public Transform[] ReedBuckFaceJeep=new Transform[1];
	
	
	public Transform[] ReedBuckLookAt=new Transform[1];
	
	
	public Transform[] ReedBuckColTrans=new Transform[1];
	
	public GameObject[] ReedBuckColObj=new GameObject[1];
	
	


	public bool[] ReedBuckDying=new bool[1];

	
	public bool[] ReedBuckDead=new bool[1];	
	
	public float[] ReedBuckFadeDead=new float[1];	
	
	public float[] ReedBuckSpeed=new float[1];
	
	
	public int[] ReedBuckHitCount=new int[1];

	
	public bool[] ReedBuckWalk=new bool[1];	
	
	public bool[] ReedBuckRun=new bool[1];	
	
	public bool[] ReedBuckIdle=new bool[1];	
	
	public bool[] ReedBuckWalkLook=new bool[1];
	
	public bool[] ReedBuckRunLeap=new bool[1];
	
	public bool[] ReedBuckAttack=new bool[1];
		
	
	
	public float[] ReedBuckFrameSpeed=new float[1];	
	
	
	public float[] ReedBuckAttackDist=new float[1];
	
	
	public float[] ReedBuckDirX=new float[1];
	
	public int[] ReedBuckChooseLeft=new int[1];	
	
	
	public int[] ReedBuckIdleCount=new int[1];

	
	///end
	
			
	
	
	//////////Zebra
	
		public AnimationState[] ZebraAniState=new AnimationState[1];
	
	
	/// <summary>
	/// Same one-slot layout, with no Hurt array.
	/// </summary>
	public Transform[] ZebraShadowTrans=new Transform[1];
	
	public GameObject[] ZebraShadowObj=new GameObject[1];
	
	public GameObject[] ZebraShadowRealObj=new GameObject[1];	
	

	public GameObject[] ZebraObj=new GameObject[1];
	
	public GameObject[] ZebraBodyObj=new GameObject[1];
	

	public Animation[] ZebraAnimation=new Animation[1];
	
	
	public Renderer[] ZebraRenderer=new Renderer[1];


	public Transform[] Zebra=new Transform[1];
	
	public Transform[] ZebraDirTrans=new Transform[1];
	
	public Transform[] ZebraDirLftTrans=new Transform[1];
	
	public Transform[] ZebraDirRhtTrans=new Transform[1];
	

	public Transform[] ZebraFaceJeep=new Transform[1];
	
	
	public Transform[] ZebraLookAt=new Transform[1];
	
	
	public Transform[] ZebraColTrans=new Transform[1];
	
	public GameObject[] ZebraColObj=new GameObject[1];
	
	


	public bool[] ZebraDying=new bool[1];

	
	public bool[] ZebraDead=new bool[1];	
	
	public float[] ZebraFadeDead=new float[1];	
	
	public float[] ZebraSpeed=new float[1];
	
	
	public int[] ZebraHitCount=new int[1];

	
	public bool[] ZebraWalk=new bool[1];	
	
	public bool[] ZebraRun=new bool[1];	
	
	public bool[] ZebraIdle=new bool[1];	
	
	public bool[] ZebraWalkLook=new bool[1];
	
	public bool[] ZebraRunLeap=new bool[1];
	
	public bool[] ZebraAttack=new bool[1];
		
	
	
	public float[] ZebraFrameSpeed=new float[1];	
	
	
	public float[] ZebraAttackDist=new float[1];
	
	
	public float[] ZebraDirX=new float[1];
	
	public int[] ZebraChooseLeft=new int[1];	
	
	
	public int[] ZebraIdleCount=new int[1];

	
	///end
	
			
	
		
	////////WildeBeast
	
		public AnimationState[] WildeBeastAniState=new AnimationState[1];
	
	
	/// <summary>
	/// The last of the one-slot groups without a Hurt array.
	/// </summary>
	public Transform[] WildeBeastShadowTrans=new Transform[1];
	
	public GameObject[] WildeBeastShadowObj=new GameObject[1];
	
	public GameObject[] WildeBeastShadowRealObj=new GameObject[1];	
	

	public GameObject[] WildeBeastObj=new GameObject[1];
	
	public GameObject[] WildeBeastBodyObj=new GameObject[1];
	

	public Animation[] WildeBeastAnimation=new Animation[1];
	
	
	public Renderer[] WildeBeastRenderer=new Renderer[1];


	public Transform[] WildeBeast=new Transform[1];
	
	public Transform[] WildeBeastDirTrans=new Transform[1];
	
	public Transform[] WildeBeastDirLftTrans=new Transform[1];
	
	public Transform[] WildeBeastDirRhtTrans=new Transform[1];
	

	public Transform[] WildeBeastFaceJeep=new Transform[1];
	
	
	public Transform[] WildeBeastLookAt=new Transform[1];
	
	
	public Transform[] WildeBeastColTrans=new Transform[1];
	
	public GameObject[] WildeBeastColObj=new GameObject[1];
	
	


	public bool[] WildeBeastDying=new bool[1];

	
	public bool[] WildeBeastDead=new bool[1];	
	
	public float[] WildeBeastFadeDead=new float[1];	
	
	public float[] WildeBeastSpeed=new float[1];
	
	
	public int[] WildeBeastHitCount=new int[1];

	
	public bool[] WildeBeastWalk=new bool[1];	
	
	public bool[] WildeBeastRun=new bool[1];	
	
	public bool[] WildeBeastIdle=new bool[1];	
	
	public bool[] WildeBeastWalkLook=new bool[1];
	
	public bool[] WildeBeastRunLeap=new bool[1];
	
	public bool[] WildeBeastAttack=new bool[1];
		
	
	
	public float[] WildeBeastFrameSpeed=new float[1];	
	
	
	public float[] WildeBeastAttackDist=new float[1];
	
	
	public float[] WildeBeastDirX=new float[1];
	
	public int[] WildeBeastChooseLeft=new int[1];	
	
	
	public int[] WildeBeastIdleCount=new int[1];

	
	///end
	
			
	
	
	
	
	//////////Pterdactyl
	
		public AnimationState[] PterdactylAniState=new AnimationState[1];
	
	
	/// <summary>
	/// This group departs from the ground-animal layout. It has no Walk, Run, Idle, WalkLook,
	/// RunLeap, FrameSpeed, DirX or ChooseLeft arrays and carries flight flags instead.
	/// </summary>
	public Transform[] PterdactylShadowTrans=new Transform[1];
	
	public GameObject[] PterdactylShadowObj=new GameObject[1];
	
	public GameObject[] PterdactylShadowRealObj=new GameObject[1];	
	

	public GameObject[] PterdactylObj=new GameObject[1];
	
	public GameObject[] PterdactylBodyObj=new GameObject[1];
	

	public Animation[] PterdactylAnimation=new Animation[1];
	
	
	public Renderer[] PterdactylRenderer=new Renderer[1];


	public Transform[] Pterdactyl=new Transform[1];
	
	public Transform[] PterdactylDirTrans=new Transform[1];
	
	public Transform[] PterdactylDirLftTrans=new Transform[1];
	
	public Transform[] PterdactylDirRhtTrans=new Transform[1];
	

	public Transform[] PterdactylFaceJeep=new Transform[1];
	
	
	public Transform[] PterdactylLookAt=new Transform[1];
	
	
	public Transform[] PterdactylColTrans=new Transform[1];
	
	public GameObject[] PterdactylColObj=new GameObject[1];
	
	


	public bool[] PterdactylDying=new bool[1];

	
	public bool[] PterdactylDead=new bool[1];	
	
	public float[] PterdactylFadeDead=new float[1];	
	
	public float[] PterdactylSpeed=new float[1];
	
	
	public int[] PterdactylHitCount=new int[1];

	
	public float[] PterdactylAttackDist=new float[1];
	
	/// <summary>
	/// Flap, Glide, Attack and Swoop are independent flags, all false at start.
	/// </summary>
	public bool[] PterdactylFlap=new bool[1];	
	
	public bool[] PterdactylGlide=new bool[1];	
	
	public bool[] PterdactylAttack=new bool[1];
	
	public bool[] PterdactylSwoop=new bool[1];

	
	
	/// <summary>
	/// FlyLeft and FlyRight are separate flags. As far as the types go, both can be false or both
	/// can be true.
	/// </summary>
	public bool[] PterdactylFlyLeft=new bool[1];	
	
	public bool[] PterdactylFlyRight=new bool[1];	
	
	/// <summary>
	/// Turn amount, a float starting at 0.
	/// </summary>
	public float[] PterdactylTurnAm=new float[1];	
	
	/// <summary>
	/// FlUp pairs with FlyDown below, and both start false.
	/// </summary>
	public bool[] PterdactylFlUp=new bool[1];
	
	public bool[] PterdactylFlyDown=new bool[1];
	
	
	
	/// <summary>
	/// Height amount, starting at 0.
	/// </summary>
	public float[] PterdactylHeightAm=new float[1];	
	
	
	
	/// <summary>
	/// Starts at 0 until written.
	/// </summary>
	public float[] PterdactylDieFallSpeed=new float[1];	
	
	
	
	public int[] PterdactylIdleCount=new int[1];

	
	///end
	
			
	
	//////////Triceratops
	
		public AnimationState[] TriceratopsAniState=new AnimationState[1];
	
	
	public Transform[] TriceratopsShadowTrans=new Transform[1];
	
	public GameObject[] TriceratopsShadowObj=new GameObject[1];
	
	public GameObject[] TriceratopsShadowRealObj=new GameObject[1];	
	

	public GameObject[] TriceratopsObj=new GameObject[1];
	
	public GameObject[] TriceratopsBodyObj=new GameObject[1];
	

	public Animation[] TriceratopsAnimation=new Animation[1];
	
	
	public Renderer[] TriceratopsRenderer=new Renderer[1];


	public Transform[] Triceratops=new Transform[1];
	
	public Transform[] TriceratopsDirTrans=new Transform[1];
	
	public Transform[] TriceratopsDirLftTrans=new Transform[1];
	
	public Transform[] TriceratopsDirRhtTrans=new Transform[1];
	

	public Transform[] TriceratopsFaceJeep=new Transform[1];
	
	
	public Transform[] TriceratopsLookAt=new Transform[1];
	
	
	public Transform[] TriceratopsColTrans=new Transform[1];
	
	public GameObject[] TriceratopsColObj=new GameObject[1];
	
	


	public bool[] TriceratopsDying=new bool[1];

	
	public bool[] TriceratopsDead=new bool[1];	
	
	public float[] TriceratopsFadeDead=new float[1];	
	
	public float[] TriceratopsSpeed=new float[1];
	
	
	public int[] TriceratopsHitCount=new int[1];

	
	public bool[] TriceratopsWalk=new bool[1];	
	
	public bool[] TriceratopsRun=new bool[1];	
	
	public bool[] TriceratopsIdle=new bool[1];	
	
	public bool[] TriceratopsWalkLook=new bool[1];
	
	/// <summary>
	/// RunRoar and Roar take the place of RunLeap in this group, and TRex has the same pair.
	/// </summary>
	public bool[] TriceratopsRunRoar=new bool[1];
	
	public bool[] TriceratopsRoar=new bool[1];
	
	public bool[] TriceratopsAttack=new bool[1];

	public bool[] TriceratopsHurt=new bool[1];	
		
	
	
	public float[] TriceratopsFrameSpeed=new float[1];	
	
	
	public float[] TriceratopsAttackDist=new float[1];
	
	
	public float[] TriceratopsDirX=new float[1];
	
	public int[] TriceratopsChooseLeft=new int[1];	
	
	
	public int[] TriceratopsIdleCount=new int[1];

	
	///end
	
			
	
	//////////TRex
	
		public AnimationState[] TRexAniState=new AnimationState[1];
	
	
	public Transform[] TRexShadowTrans=new Transform[1];
	
	public GameObject[] TRexShadowObj=new GameObject[1];
	
	public GameObject[] TRexShadowRealObj=new GameObject[1];	
	

	public GameObject[] TRexObj=new GameObject[1];
	
	public GameObject[] TRexBodyObj=new GameObject[1];
	

	public Animation[] TRexAnimation=new Animation[1];
	
	
	public Renderer[] TRexRenderer=new Renderer[1];


	public Transform[] TRex=new Transform[1];
	
	public Transform[] TRexDirTrans=new Transform[1];
	
	public Transform[] TRexDirLftTrans=new Transform[1];
	
	public Transform[] TRexDirRhtTrans=new Transform[1];
	

	public Transform[] TRexFaceJeep=new Transform[1];
	
	
	public Transform[] TRexLookAt=new Transform[1];
	
	
	public Transform[] TRexColTrans=new Transform[1];
	
	public GameObject[] TRexColObj=new GameObject[1];
	
	


	public bool[] TRexDying=new bool[1];

	
	public bool[] TRexDead=new bool[1];	
	
	public float[] TRexFadeDead=new float[1];	
	
	public float[] TRexSpeed=new float[1];
	
	
	public int[] TRexHitCount=new int[1];

	
	public bool[] TRexWalk=new bool[1];	
	
	public bool[] TRexRun=new bool[1];	
	
	public bool[] TRexIdle=new bool[1];	
	
	public bool[] TRexWalkLook=new bool[1];
	
	/// <summary>
	/// The same RunRoar and Roar pair as the Triceratops group.
	/// </summary>
	public bool[] TRexRunRoar=new bool[1];
	
	public bool[] TRexRoar=new bool[1];
	
	public bool[] TRexAttack=new bool[1];

	public bool[] TRexHurt=new bool[1];	
	public float[] TRexFrameSpeed=new float[1];	
	
	
	public float[] TRexAttackDist=new float[1];
	
	
	public float[] TRexDirX=new float[1];
	
	public int[] TRexChooseLeft=new int[1];	
	
	
	public int[] TRexIdleCount=new int[1];

	
	///end
	
			
	
	//////////Raptor
	
		public AnimationState[] RaptorAniState=new AnimationState[3];
	
	
	/// <summary>
	/// Every Raptor array has three slots, so indices 0 to 2 are valid throughout. It is the only
	/// group where every array has more than one slot.
	/// </summary>
	public Transform[] RaptorShadowTrans=new Transform[3];
	
	public GameObject[] RaptorShadowObj=new GameObject[3];
	
	public GameObject[] RaptorShadowRealObj=new GameObject[3];	
	

	public GameObject[] RaptorObj=new GameObject[3];
	
	public GameObject[] RaptorBodyObj=new GameObject[3];
	

	public Animation[] RaptorAnimation=new Animation[3];
	
	
	public Renderer[] RaptorRenderer=new Renderer[3];


	public Transform[] Raptor=new Transform[3];
	
	public Transform[] RaptorDirTrans=new Transform[3];
	
	public Transform[] RaptorDirLftTrans=new Transform[3];
	
	public Transform[] RaptorDirRhtTrans=new Transform[3];
	

	public Transform[] RaptorFaceJeep=new Transform[3];
	
	
	public Transform[] RaptorLookAt=new Transform[3];
	
	
	public Transform[] RaptorColTrans=new Transform[3];
	
	public GameObject[] RaptorColObj=new GameObject[3];
	
	


	/// <summary>
	/// Three Dying and three Dead flags, one per raptor slot, all false at start.
	/// </summary>
	public bool[] RaptorDying=new bool[3];

	
	public bool[] RaptorDead=new bool[3];	
	
	public float[] RaptorFadeDead=new float[3];	
	
	public float[] RaptorSpeed=new float[3];
	
	
	public int[] RaptorHitCount=new int[3];

	
	public bool[] RaptorWalk=new bool[3];	
	
	public bool[] RaptorRun=new bool[3];	
	
	public bool[] RaptorIdle=new bool[3];	
	
	public bool[] RaptorWalkLook=new bool[3];
	
	public bool[] RaptorRunLeap=new bool[3];
	
	public bool[] RaptorAttack=new bool[3];
		
	
	
	public float[] RaptorFrameSpeed=new float[3];	
	
	
	public float[] RaptorAttackDist=new float[3];
	
	
	public float[] RaptorDirX=new float[3];
	
	public int[] RaptorChooseLeft=new int[3];	
	
	
	public int[] RaptorIdleCount=new int[3];

	
	///end
	
			
	
	//////////Dilophosaurus
	
		public AnimationState[] DilophosaurusAniState=new AnimationState[1];
	
	
	public Transform[] DilophosaurusShadowTrans=new Transform[1];
	
	public GameObject[] DilophosaurusShadowObj=new GameObject[1];
	
	public GameObject[] DilophosaurusShadowRealObj=new GameObject[1];	
	

	public GameObject[] DilophosaurusObj=new GameObject[1];
	
	public GameObject[] DilophosaurusBodyObj=new GameObject[1];
	

	public Animation[] DilophosaurusAnimation=new Animation[1];
	
	
	public Renderer[] DilophosaurusRenderer=new Renderer[1];


	public Transform[] Dilophosaurus=new Transform[1];
	
	public Transform[] DilophosaurusDirTrans=new Transform[1];
	
	public Transform[] DilophosaurusDirLftTrans=new Transform[1];
	
	public Transform[] DilophosaurusDirRhtTrans=new Transform[1];
	

	public Transform[] DilophosaurusFaceJeep=new Transform[1];
	
	
	public Transform[] DilophosaurusLookAt=new Transform[1];
	
	
	public Transform[] DilophosaurusColTrans=new Transform[1];
	
	public GameObject[] DilophosaurusColObj=new GameObject[1];
	
	


	public bool[] DilophosaurusDying=new bool[1];

	
	public bool[] DilophosaurusDead=new bool[1];	
	
	public float[] DilophosaurusFadeDead=new float[1];	
	
	public float[] DilophosaurusSpeed=new float[1];
	
	
	public int[] DilophosaurusHitCount=new int[1];

	
	public bool[] DilophosaurusWalk=new bool[1];	
	
	public bool[] DilophosaurusRun=new bool[1];	
	
	public bool[] DilophosaurusIdle=new bool[1];	
	
	public bool[] DilophosaurusWalkLook=new bool[1];
	
	public bool[] DilophosaurusRunLeap=new bool[1];
	
	public bool[] DilophosaurusAttack=new bool[1];
		
	
	
	public float[] DilophosaurusFrameSpeed=new float[1];	
	
	
	public float[] DilophosaurusAttackDist=new float[1];
	
	
	public float[] DilophosaurusDirX=new float[1];
	
	public int[] DilophosaurusChooseLeft=new int[1];	
	
	
	public int[] DilophosaurusIdleCount=new int[1];

	
	
	
	
	
	/// <summary>
	/// A ParticleEmitter reference with one slot, null until assigned.
	/// </summary>
	public ParticleEmitter[] DilophosaurusPosionEmmitter=new ParticleEmitter[1];

	
	/// <summary>
	/// The emitter and this object are separate references, each assigned on its own.
	/// </summary>
	public GameObject[] DilophosaurusPosionObj=new GameObject[1];

	

	
	///end
	
	
	//////////Parasaurolohus
	
		public AnimationState[] ParasaurolohusAniState=new AnimationState[1];
	
	
	/// <summary>
	/// This group has no WalkLook or RunLeap arrays. Its state flags are only Walk, Run, Idle and
	/// Attack.
	/// </summary>
	public Transform[] ParasaurolohusShadowTrans=new Transform[1];
	
	public GameObject[] ParasaurolohusShadowObj=new GameObject[1];
	
	public GameObject[] ParasaurolohusShadowRealObj=new GameObject[1];	
	

	public GameObject[] ParasaurolohusObj=new GameObject[1];
	
	public GameObject[] ParasaurolohusBodyObj=new GameObject[1];
	

	public Animation[] ParasaurolohusAnimation=new Animation[1];
	
	
	public Renderer[] ParasaurolohusRenderer=new Renderer[1];


	public Transform[] Parasaurolohus=new Transform[1];
	
	public Transform[] ParasaurolohusDirTrans=new Transform[1];
	
	public Transform[] ParasaurolohusDirLftTrans=new Transform[1];
	
	public Transform[] ParasaurolohusDirRhtTrans=new Transform[1];
	

	public Transform[] ParasaurolohusFaceJeep=new Transform[1];
	
	
	public Transform[] ParasaurolohusLookAt=new Transform[1];
	
	
	public Transform[] ParasaurolohusColTrans=new Transform[1];
	
	public GameObject[] ParasaurolohusColObj=new GameObject[1];
	
	


	public bool[] ParasaurolohusDying=new bool[1];

	
	public bool[] ParasaurolohusDead=new bool[1];	
	
	public float[] ParasaurolohusFadeDead=new float[1];	
	
	public float[] ParasaurolohusSpeed=new float[1];
	
	
	public int[] ParasaurolohusHitCount=new int[1];

	
	public bool[] ParasaurolohusWalk=new bool[1];	
	
	public bool[] ParasaurolohusRun=new bool[1];	
	
	public bool[] ParasaurolohusIdle=new bool[1];	
	
	public bool[] ParasaurolohusAttack=new bool[1];
		
	
	
	public float[] ParasaurolohusFrameSpeed=new float[1];	
	
	
	public float[] ParasaurolohusAttackDist=new float[1];
	
	
	public float[] ParasaurolohusDirX=new float[1];
	
	public int[] ParasaurolohusChooseLeft=new int[1];	
	
	
	public int[] ParasaurolohusIdleCount=new int[1];

	
	///end
	
			
	
	//raptor water splashes
	
	
		public GameObject[] RaptorWaterSplashMove=new GameObject[3];
	
	/// <summary>
	/// Each splash array has three slots, matching the Raptor arrays, so raptor index i can address
	/// its own splash objects and transforms.
	/// </summary>
	public GameObject[] RaptorWaterSplashStanding=new GameObject[3];
	
	
	/// <summary>
	/// Transform slots for the moving and standing splashes, separate from the splash GameObject
	/// arrays above.
	/// </summary>
	public Transform[] RaptorSplashMoveTransform=new Transform[3];
	
	public Transform[] RaptorSplashStandTransform=new Transform[3];
	
	
	
	
	//////////////////////////end
	
	
	///////Quest variables
	
	public Array QuestLevel1Amounts = new Array(new object[]{0,1,1,1,1,1,1,1,2,2,2,2,2,2,3,3,3,3,3});

		
	/// <summary>
	/// QuestLevel1Amounts above holds 19 boxed ints. Entry 0 is 0, quests 1 to 7 store 1, quests 8
	/// to 13 store 2 and quests 14 to 18 store 3. Each entry equals the number of TextStr parts
	/// declared below for that quest; for example, entry 14 is 3 and quest 14 has parts _1 to _3.
	/// </summary>
	public string QuestCompleteTextStr = "!!Quest Complete!!";
	
		
	/// <summary>
	/// Quests 1 to 7 each have a single text field, matching the 1 stored for them.
	/// </summary>
	public string Quest1_1TextStr = "Kill 1 Reedbuck";
	
		
	public string Quest1_2TextStr = "Kill 1 Zebra";
	
		
	public string Quest1_3TextStr = "Kill 1 Wildebeest";
	
		
	public string Quest1_4TextStr = "Kill 1 Lion";
	
		
	public string Quest1_5TextStr = "Kill 1 Giraffe";
	
		
	public string Quest1_6TextStr = "Kill 1 Rhino";
	
		
	public string Quest1_7TextStr = "Kill 1 Elephant";
	
		
	/// <summary>
	/// Quests 8 to 13 each have an _1 and an _2 text field, matching the 2 stored for them.
	/// </summary>
	public string Quest1_8_1TextStr = "Kill 1 Reedbuck";
	
		
	public string Quest1_8_2TextStr = "Kill 1 Zebra";
	
		
	public string Quest1_9_1TextStr = "Kill 1 Rhino";
	
		
	public string Quest1_9_2TextStr = "Kill 1 Elephant";
	
		
	public string Quest1_10_1TextStr = "Kill 1 Wildebeest";
	
		
	public string Quest1_10_2TextStr = "Kill 1 Giraffe";
	
		
	public string Quest1_11_1TextStr = "Kill 1 Lion";
	
		
	public string Quest1_11_2TextStr = "Kill 1 Reedbuck";
	
		
	public string Quest1_12_1TextStr = "Kill 1 Wildebeest";
	
		
	public string Quest1_12_2TextStr = "Kill 1 Zebra";
	
		
	public string Quest1_13_1TextStr = "Kill 1 Lion";
	
		
	public string Quest1_13_2TextStr = "Kill 1 Rhino";
	
		
	/// <summary>
	/// Quests 14 to 18 each have three parts, matching the 3 stored for them.
	/// </summary>
	public string Quest1_14_1TextStr = "Kill 1 Elephant";
	
		
	public string Quest1_14_2TextStr = "Kill 1 Reedbuck";
	
		
	public string Quest1_14_3TextStr = "Kill 1 Zebra";
	
		
	public string Quest1_15_1TextStr = "Kill 1 Wildebeest";
	
		
	public string Quest1_15_2TextStr = "Kill 1 Lion";
	
		
	public string Quest1_15_3TextStr = "Kill 1 Giraffe";
	
		
	public string Quest1_16_1TextStr = "Kill 1 Rhino";
	
		
	public string Quest1_16_2TextStr = "Kill 1 Elephant";
	
		
	public string Quest1_16_3TextStr = "Kill 1 Reedbuck";
	
		
		
	/// <summary>
	/// The amount entry for quest 17 is 3, the number of parts, although its texts add up to 4
	/// kills (2 + 1 + 1). Kill counts appear only inside these strings.
	/// </summary>
	public string Quest1_17_1TextStr = "Kill 2 Lion";
	
		
	public string Quest1_17_2TextStr = "Kill 1 Zebra";
	
		
	public string Quest1_17_3TextStr = "Kill 1 Wildebeest";
	
	
	/// <summary>
	/// Quest 18 totals 6 kills (3 + 1 + 2) across its three parts, yet is still stored as 3.
	/// </summary>
	public string Quest1_18_1TextStr = "Kill 3 Giraffe";
	
		
	public string Quest1_18_2TextStr = "Kill 1 Reedbuck";
	
		
	public string Quest1_18_3TextStr = "Kill 2 Rhino";
	
	///end
	
	//quest level 2 data
	
	public Array QuestLevel2Amounts = new Array(new object[]{0,1,1,1,1,1,1,2,2,2,2,2,2,3,3,3,3,3,3});

		
		/// <summary>
		/// QuestLevel2Amounts just above stores 0 at index 0, 1 for quests 1 to 6, 2 for quests 7
		/// to 12 and 3 for quests 13 to 18. These match the part counts of the Quest2 strings
		/// below.
		/// </summary>
		public string Quest2_1TextStr = "Kill 1 Parasaurolohus";
	
		
	public string Quest2_2TextStr = "Kill 1 Raptor";
	
		
	public string Quest2_3TextStr = "Kill 1 Triceratops";
	
		
	public string Quest2_4TextStr = "Kill 1 Dilophosaurus";
	
		
	public string Quest2_5TextStr = "Kill 1 Pterodactyl";
	
		
	public string Quest2_6TextStr = "Kill 1 TRex";
	
		
		
	/// <summary>
	/// Quest 7 is the first two-part quest at this level, one quest earlier than at level 1.
	/// </summary>
	public string Quest2_7_1TextStr = "Kill 1 Parasaurolohus";
	
		
	public string Quest2_7_2TextStr = "Kill 1 Raptor";

	
			
		
			
	public string Quest2_8_1TextStr = "Kill 1 Raptor";
	
		
	public string Quest2_8_2TextStr = "Kill 1 Triceratops";

	
			
		
			
	public string Quest2_9_1TextStr = "Kill 1 Triceratops";
	
		
	public string Quest2_9_2TextStr = "Kill 1 Dilophosaurus";

	
			
	public string Quest2_10_1TextStr = "Kill 1 Dilophosaurus";
	
		
	public string Quest2_10_2TextStr = "Kill 1 Pterodactyl";

	
			
		
			
	public string Quest2_11_1TextStr = "Kill 1 Pterodactyl";
	
		
	public string Quest2_11_2TextStr = "Kill 1 TRex";

	
			
		
			
	public string Quest2_12_1TextStr = "Kill 1 TRex";
	
		
	public string Quest2_12_2TextStr = "Kill 1 Parasaurolohus";

	

	
			
	/// <summary>
	/// Quest 13 is the first three-part quest at this level.
	/// </summary>
	public string Quest2_13_1TextStr = "Kill 1 Parasaurolohus";
	
		
	public string Quest2_13_2TextStr = "Kill 1 Raptor";
	
		
	public string Quest2_13_3TextStr = "Kill 1 Triceratops";
	
		
		
	public string Quest2_14_1TextStr = "Kill 1 Triceratops";
	
		
	public string Quest2_14_2TextStr = "Kill 1 Dilophosaurus";
	
		
	public string Quest2_14_3TextStr = "Kill 1 Pterodactyl";
	
		
		
	public string Quest2_15_1TextStr = "Kill 1 Pterodactyl";
	
		
	public string Quest2_15_2TextStr = "Kill 1 TRex";
	
		
	public string Quest2_15_3TextStr = "Kill 1 Parasaurolohus";
	
		
	public string Quest2_16_1TextStr = "Kill 1 TRex";
	
		
	public string Quest2_16_2TextStr = "Kill 1 Raptor";
	
		
	public string Quest2_16_3TextStr = "Kill 1 Dilophosaurus";
	
		
			
	/// <summary>
	/// Quest 17 sums to 5 kills (2 + 2 + 1) and quest 18 to 7 kills (3 + 2 + 2), while both amount
	/// entries stay 3.
	/// </summary>
	public string Quest2_17_1TextStr = "Kill 2 Triceratops";
	
		
	public string Quest2_17_2TextStr = "Kill 2 TRex";
	
		
	public string Quest2_17_3TextStr = "Kill 1 Parasaurolohus";
	
		
			
	public string Quest2_18_1TextStr = "Kill 3 Raptor";
	
		
	public string Quest2_18_2TextStr = "Kill 2 TRex";
	
		
	public string Quest2_18_3TextStr = "Kill 2 Pterodactyl";
	


	
	//quest 3 level data
	
	public Array QuestLevel3Amounts = new Array(new object[]{0,1,1,1,1,2,2,2,3,3,3,3,3,3,3,3,3,3,3});
	
	
		
	/// <summary>
	/// QuestLevel3Amounts stores 1 for quests 1 to 4, 2 for quests 5 to 7 and 3 for quests 8 to 18.
	/// This level switches to three parts sooner than the other two.
	/// </summary>
	public string Quest3_1TextStr = "Kill 1 Megaloceros";
	
		
	public string Quest3_2TextStr = "Kill 1 Sabertooth";
	
		
	public string Quest3_3TextStr = "Kill 1 WoolyRhino";
	
		
	public string Quest3_4TextStr = "Kill 1 Mammoth";
	
		
		
	/// <summary>
	/// Quest 5 is the first two-part quest at level 3.
	/// </summary>
	public string Quest3_5_1TextStr = "Kill 1 Megaloceros";
	
		
	public string Quest3_5_2TextStr = "Kill 1 Sabertooth";

	

		
		
	public string Quest3_6_1TextStr = "Kill 1 Sabertooth";
	
		
	public string Quest3_6_2TextStr = "Kill 1 WoolyRhino";

	

		
		
	public string Quest3_7_1TextStr = "Kill 1 WoolyRhino";
	
		
	public string Quest3_7_2TextStr = "Kill 1 Mammoth";

	

		
		
	/// <summary>
	/// Quest 8 begins the run of three-part quests that lasts through quest 18.
	/// </summary>
	public string Quest3_8_1TextStr = "Kill 1 Mammoth";
	
		
	public string Quest3_8_2TextStr = "Kill 1 Megaloceros";
	
		
	public string Quest3_8_3TextStr = "Kill 1 Sabertooth";

	

		
		
	public string Quest3_9_1TextStr = "Kill 1 Sabertooth";
	
		
	public string Quest3_9_2TextStr = "Kill 1 WoolyRhino";
	
		
	public string Quest3_9_3TextStr = "Kill 1 Mammoth";

	

		
		
	public string Quest3_10_1TextStr = "Kill 1 Megaloceros";
	
		
	public string Quest3_10_2TextStr = "Kill 1 Sabertooth";
	
		
	/// <summary>
	/// From here on, the level 3 texts also name animals from the level 1 and level 2 lists, such
	/// as Lion and Parasaurolohus.
	/// </summary>
	public string Quest3_10_3TextStr = "Kill 1 Lion";
	
		
		
	public string Quest3_11_1TextStr = "Kill 1 Reedbuck";
	
		
	public string Quest3_11_2TextStr = "Kill 1 Parasaurolohus";
	
		
	public string Quest3_11_3TextStr = "Kill 1 Megaloceros";
	
		
	public string Quest3_12_1TextStr = "Kill 1 Zebra";
	
		
	public string Quest3_12_2TextStr = "Kill 1 Raptor";
	
		
	public string Quest3_12_3TextStr = "Kill 1 Sabertooth";
	
		
	public string Quest3_13_1TextStr = "Kill 1 Wildebeest";
	
		
	public string Quest3_13_2TextStr = "Kill 1 Triceratops";
	
		
	public string Quest3_13_3TextStr = "Kill 1 WoolyRhino";
	
		
	public string Quest3_14_1TextStr = "Kill 1 Lion";
	
		
	public string Quest3_14_2TextStr = "Kill 1 Dilophosaurus";
	
		
	public string Quest3_14_3TextStr = "Kill 1 Mammoth";
	
		
	public string Quest3_15_1TextStr = "Kill 1 Giraffe";
	
		
	public string Quest3_15_2TextStr = "Kill 1 Pterodactyl";
	
		
	public string Quest3_15_3TextStr = "Kill 1 Megaloceros";
	
		
	public string Quest3_16_1TextStr = "Kill 1 Rhino";
	
		
	public string Quest3_16_2TextStr = "Kill 1 TRex";
	
		
	/// <summary>
	/// Quest 16 and quest 17 each sum to 4 kills, and quest 18 to 6 (3 + 1 + 2). Each is stored as
	/// 3 parts.
	/// </summary>
	public string Quest3_16_3TextStr = "Kill 2 Megaloceros";
	
		
			
	public string Quest3_17_1TextStr = "Kill 2 Elephant";
	
		
	public string Quest3_17_2TextStr = "Kill 1 Parasaurolohus";
	
		
	public string Quest3_17_3TextStr = "Kill 1 WoolyRhino";
	
		
			
	public string Quest3_18_1TextStr = "Kill 3 TRex";
	
		
	public string Quest3_18_2TextStr = "Kill 1 Lion";
	
		
	public string Quest3_18_3TextStr = "Kill 2 Mammoth";
	
	
	///end
	


//get data functions


//ice age

public bool[] ShackPickUpPoUsed=new bool[55];

/// <summary>
/// ShackPickUpPoUsed above has 55 flags and this one has 77. Both start all false.
/// </summary>
public bool[] TentPickUpPoUsed=new bool[77];


/// <summary>
/// Ints default to 0, which is also a valid index. By value alone, an unset entry cannot be told
/// apart from one that points at slot 0.
/// </summary>
public int[] PickUpGasCanActiveNo=new int[7];

public int[] PickUpGunClipActiveNo=new int[7];


/// <summary>
/// Seven flags per pickup kind, the same length as the ActiveNo arrays above, all false at start.
/// </summary>
public bool[] PickUpGasCanActive=new bool[7];

public bool[] PickUpGunClipActive=new bool[7];


/// <summary>
/// False by default, which reads the same as an entry explicitly set to false.
/// </summary>
public bool[] PickUpGasCanIsTent=new bool[7];

public bool[] PickUpGunClipIsTent=new bool[7];


/// <summary>
/// Seven transform slots for each pickup kind, null until assigned.
/// </summary>
public Transform[] GasCanTrans=new Transform[7];

public Transform[] GunClipTrans=new Transform[7];


/// <summary>
/// Shack gas-can objects, sharing the 55 length of ShackPickUpPoUsed and of the other ShackCollapse
/// arrays below.
/// </summary>
public GameObject[] ShackCollapseGasCanObj=new GameObject[55];

public GameObject[] ShackCollapseGunClipObj=new GameObject[55];


/// <summary>
/// Transforms for the same 55 shack slots. Object slots and transform slots are filled separately.
/// </summary>
public Transform[] ShackCollapseGasCanTrans=new Transform[55];

public Transform[] ShackCollapseGunClipTrans=new Transform[55];


/// <summary>
/// Five reset transforms for shack gas cans. ResetPickUpsShackClickTrans below also has five.
/// </summary>
public Transform[] ResetPickUpsShackGasTrans=new Transform[5];



public Transform[] ResetPickUpsShackClickTrans=new Transform[5];




/// <summary>
/// The supply-tent pickup arrays share the 77 length of TentPickUpPoUsed.
/// </summary>
public GameObject[] SupplyTentGasCanObj=new GameObject[77];

public GameObject[] SupplyTentGunClipObj=new GameObject[77];



public Transform[] SupplyTentGasCanTrans=new Transform[77];

public Transform[] SupplyTentGunClipTrans=new Transform[77];


/// <summary>
/// Seven reset transforms for tent gas cans, plus seven for the Click variant below, the same count
/// as the seven-slot pickup arrays above.
/// </summary>
public Transform[] ResetPickUpsTentGasTrans=new Transform[7];



public Transform[] ResetPickUpsTentClickTrans=new Transform[7];








//wardens shack object

 

public GameObject[] ShackObj=new GameObject[11];

/// <summary>
/// Every shack array in this block has 11 slots, the same as ShackObj above and ShackSpawnTransfom
/// below.
/// </summary>
public GameObject[] ShackBarrelColObj=new GameObject[11];

public GameObject[] ShackBaseColObj=new GameObject[11];

public GameObject[] ShackBoxesColObj=new GameObject[11];

public GameObject[] ShackMainColObj=new GameObject[11];

public GameObject[] ShackPolLeftColObj=new GameObject[11];

public GameObject[] ShackPolRightColObj=new GameObject[11];

/// <summary>
/// ShackCollapseObj and ShackCollapseColObj are references separate from ShackObj, and each must be
/// assigned on its own.
/// </summary>
public GameObject[] ShackCollapseObj=new GameObject[11];

public GameObject[] ShackCollapseColObj=new GameObject[11];




//supply tent object


public GameObject[] SupplyTentObj=new GameObject[11];

/// <summary>
/// The supply-tent arrays also have 11 slots each, matching TentSpawnTransfom below.
/// </summary>
public GameObject[] SupplyTentLayer1Obj=new GameObject[11];

public GameObject[] SupplyTentLayer2Obj=new GameObject[11];

public GameObject[] SupplyTentRightColObj=new GameObject[11];

public GameObject[] SupplyTentLeftColObj=new GameObject[11];

public GameObject[] SupplyTentCollapseObj=new GameObject[11];

public GameObject[] SupplyCollapseRightColObj=new GameObject[11];

public GameObject[] SupplyCollapseLeftColObj=new GameObject[11];




/// <summary>
/// Eleven spawn transforms each for shacks and tents, null until assigned.
/// </summary>
public Transform[] ShackSpawnTransfom=new Transform[11];

public Transform[] TentSpawnTransfom=new Transform[11];



//different world spawn transforms


public Transform[] IceAgeSpawnTransform=new Transform[21];

/// <summary>
/// The spawn transform arrays differ in length: 21 for ice age, 23 for dino, 16 for safari, 16 for
/// human and 11 for bike. An index valid for one may be out of range for another.
/// </summary>
public Transform[] DinoSpawnTransform=new Transform[23];

public Transform[] SafariSpawnTransform=new Transform[16];

public Transform[] HumanSpawnTransform=new Transform[16];

public Transform[] BikeSpawnTransform=new Transform[11];




	
}

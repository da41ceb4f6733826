// Stand-ins for the hunter's character and weapon components (Locomotion-style scripts that sit on the
// "Human" object): not their code, written from the game's calls. Only the members the game uses,
// doing that work plainly.
using UnityEngine;

public class LegController : MonoBehaviour { }

public class ArmIK : MonoBehaviour { }

public class GunAimer : MonoBehaviour { }

public class ExecutionOrderController : MonoBehaviour { }

public class LegAnimator : MonoBehaviour
{
	public bool BePaused;
}

public class HeadLookController : MonoBehaviour
{
	public bool BePaused;
}

public class AlignmentTracker : MonoBehaviour
{
	public bool firstFrame;
	public float m_CurrentFixedTime;
	public float m_CurrentLateTime;

	public void Awake()
	{
		m_CurrentFixedTime = -1;
		m_CurrentLateTime = -1;
		firstFrame = true;
	}

	// Takes up tracking from where the hunter stands now.
	public void UpdateOffBikeTracking()
	{
		m_CurrentFixedTime = Time.time;
		m_CurrentLateTime = Time.time;
		firstFrame = false;
	}
}

public class CharacterMotor : MonoBehaviour
{
	public Vector3 desiredMovementDirection;
}

// Moves the hunter each frame by the wanted direction (in his own frame) at walking speed.
public class NormalCharacterMotor : CharacterMotor
{
	const float walkSpeed = 3;
	public bool BePaused;
	public bool OnBike;
	public CharacterController controller;

	void Awake() { controller = (CharacterController)gameObject.GetComponent(typeof(CharacterController)); }

	void Update()
	{
		if (!BePaused && !OnBike)
			controller.SimpleMove(transform.rotation * desiredMovementDirection * walkSpeed);
	}
}

public class RayAndHit
{
	public RaycastHit hit;
}

// The gun: a clip of 7; each shot goes to the game ("DinosaurMainLoop") as OnFire, then its ray from
// the aim toward the aim target gives OnFireNearMiss where it lands and ApplyDamage to what it meets.
public class WeaponStateController : MonoBehaviour
{
	const int clip = 7;
	const float range = 1000;
	public int bullets = clip;
	public bool BePaused;
	public Transform aim;
	public Transform aimTarget;
	bool outOfAmmo;

	// On the PC and Mac versions the gun fires itself on the left mouse button.
	void Update()
	{
		if (Input.GetMouseButtonDown(0))
			Fire();
	}

	public void Fire()
	{
		if (!enabled || BePaused || outOfAmmo)
			return;
		GameObject game = GameObject.Find("DinosaurMainLoop");
		if (bullets == 0)
		{
			bullets = clip;
			game.SendMessage("GunReload", null);
			return;
		}
		bullets--;
		game.SendMessage("OnFire", null);
		RayAndHit shot = new RayAndHit();
		if (Physics.Raycast(aim.position, aimTarget.position - aim.position, out shot.hit, range))
		{
			game.SendMessage("OnFireNearMiss", shot);
			Engine.Send(shot.hit.collider.gameObject, "ApplyDamage", null);
		}
	}

	public void ChangeOutOfAmmoTrue() { outOfAmmo = true; }
	public void ChangeOutOfAmmoFalse() { outOfAmmo = false; }

	public void UnHolsterGun() { GameObject.Find("DinosaurMainLoop").SendMessage("UnholsterGun", null); }

	// Readies the gun again once the hunter is off the bike: unpaused and unholstered.
	public void ChangeFire() { BePaused = false; UnHolsterGun(); }
}

/*
 * Flies a seagull around one of the shared waypoint paths, picked at random, and makes it fall
 * when it is damaged. Start picks the path and speed and adds the bird to Core.BirdOnScene.
 * LateUpdate steers the bird. ApplyDamage takes the bird off that count once and destroys the bird
 * after two seconds.
 */
using UnityEngine;

[System.Serializable]
public class SeagullAI : MonoBehaviour
	{
	private Transform[] waypoints;
	private int currentWaypoint;
	public float rotateSpeed = 5.0f;
	public float moveSpeed = 1.0f;
	public float magnitudeMax = 10.0f;
	public bool dead = false;
	public GameObject anim;
	public AudioClip[] sounds = new AudioClip[0]; // Array of all possible sounds this object can randomly make
	public float soundFrequency = 1.0f;
	
	public virtual void  Start ()
		{
		int pathCount = Core.waypointList.length;
		waypoints = (Transform[])Core.waypointList[Random.Range(0, pathCount)];
		// Random.Range with ints gives a whole speed from 6 to 11.
		moveSpeed = Random.Range(6, 12);
		Core.BirdOnScene += 1;
		}
		
	public virtual void  LateUpdate ()
		{
		if(dead == false)
			{
			Vector3 relative = transform.InverseTransformPoint(waypoints[currentWaypoint].position);
			Vector3 target = waypoints[currentWaypoint].position;
			Quaternion rot = Quaternion.LookRotation(target-transform.position);
			transform.rotation = Quaternion.Slerp(transform.rotation,rot,Time.deltaTime*rotateSpeed);
			Vector3 forward = transform.TransformDirection(Vector3.forward);
			transform.position += forward * moveSpeed * Time.deltaTime;
			// The distance is measured in the bird's local space; within 10 units it heads for the
			// next waypoint, and it goes back to the first after the last.
			if(relative.magnitude < 10)
				{
				currentWaypoint++;
				if(currentWaypoint >= waypoints.Length)currentWaypoint = 0;
				}
			}
		}
		
	public virtual void  ApplyDamage ()
		{
		// The dead guard keeps repeated hits from lowering the bird count more than once.
		if(dead == true)return;
		dead = true;
		rigidbody.useGravity = true;
		Vector3 TempVelocity = rigidbody.velocity;
		TempVelocity.y = -10;
		rigidbody.velocity = TempVelocity;
		anim.animation.Stop();
		Destroy (gameObject, 2);
		Core.BirdOnScene -= 1;
		}
		
	public virtual void  Main ()
		{
		}
	}

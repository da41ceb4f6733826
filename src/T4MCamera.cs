/*
 * Sets per-layer cull distances on this camera at start, so objects on layers 28 to 31 stop being
 * drawn beyond the close, middle, far and background distances.
 */
using UnityEngine;

[System.Serializable]
public class T4MCamera : MonoBehaviour
	{
	public float BackgroundMaxDistance = 1000;
	public float FarMaxDistance = 500.0f;
	public float MiddleMaxDistance = 300.0f;
	public float CloseMaxDistance = 100.0f;
	private float[] distances = new float [32];
	
	public virtual void  Start ()
		{
		distances[28]=CloseMaxDistance;
		distances[29]=MiddleMaxDistance;
		distances[30]=FarMaxDistance;
		distances[31]=BackgroundMaxDistance;
		// The values are copied once in Start, so changing the public fields later has no effect;
		// layers left at 0 use the camera's far plane.
		camera.layerCullDistances = distances;
		}
		
	public virtual void  Main ()
		{
		}
	}

using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Core : MonoBehaviour
	{
	public static Array waypointList; // the seagulls' flight paths, each a Transform[] of waypoints
	public static int BirdOnScene = 0;
	
	public virtual void  Main ()
		{
		}
	}

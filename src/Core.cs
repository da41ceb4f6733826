using UnityEngine;
using UnityScript.Lang;

[System.Serializable]
public class Core : MonoBehaviour
	{
	public static Array waypointList; // the seagulls' flight paths, each a Transform[] of waypoints
	public static int BirdOnScene = 0;
	public Transform[] flightPaths; // the scene's flight paths, each an object whose children are its waypoints in order
	
	/// <summary>
	/// Builds the static waypoint list once per scene load, one Transform[] per flight path in
	/// child order; a path with no children gives an empty array.
	/// </summary>
	public virtual void  Awake ()
		{
		Transform[][] paths = new Transform[flightPaths.Length][];
		for(int p = 0; p < flightPaths.Length; p++)
			{
			paths[p] = new Transform[flightPaths[p].childCount];
			for(int w = 0; w < paths[p].Length; w++)
				paths[p][w] = flightPaths[p].GetChild(w);
			}
		waypointList = new Array(paths);
		}
	
	public virtual void  Main ()
		{
		}
	}

/*
 * Carries no behaviour of its own; its only member is empty.
 */
using UnityEngine;

[System.Serializable]
public class T4MObject : MonoBehaviour
	{
	public virtual void  Main ()
		{
		}
	}

using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The scenes that play builds, reached the way a test needs them.
static class Scene
{
	public static T Script<T>(string objectName) where T : Component
	{
		return (T)Host.Named(objectName).GetComponent(typeof(T));
	}
}

using System;
using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts in an empty scene at time 0 with no saved prefs, and fails if a script threw,
/// as the engine would have logged it.
/// </summary>
public abstract class Scene : IDisposable
{
	protected Scene()
	{
		Host.DataPath = Path.Combine(Path.GetTempPath(), "game-tests-" + Environment.ProcessId);
		Host.Reset();
		Host.ClearPrefs();
	}

	public virtual void Dispose()
	{
		Assert.Empty(Host.Errors);
	}

	/// <summary>An object in the scene at the position.</summary>
	protected static GameObject Obj(string name, float x = 0, float y = 0, float z = 0)
	{
		GameObject o = new GameObject(name);
		o.transform.position = new Vector3(x, y, z);
		return o;
	}
}

public static class Build
{
	public static GameObject With<T>(this GameObject o) where T : Component, new()
	{
		o.AddComponent<T>();
		return o;
	}

	public static GameObject Tagged(this GameObject o, string tag)
	{
		o.tag = tag;
		return o;
	}
}

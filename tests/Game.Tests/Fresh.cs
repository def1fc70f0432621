using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh install for each test: its own PlayerPrefs file, and no objects left by another test.
/// </summary>
public static class Fresh
{
	public static string Prefs()
	{
		EndProgram();
		string path = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName(), "PlayerPrefs.txt");
		PlayerPrefs.path = path;
		return path;
	}

	/// <summary>
	/// What ends with a program: its ads and its objects.
	/// </summary>
	public static void EndProgram()
	{
		ValleRa.AdMediator.Stop();
		ValleRa.AdManager.Shutdown();
		foreach(GameObject go in GameObject.GetSceneObjects())
			Object.Destroy(go);
	}
}

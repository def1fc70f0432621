using System.IO;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// A fresh install for each test: its own PlayerPrefs file.
/// </summary>
public static class Fresh
{
	public static string Prefs()
	{
		string path = Path.Combine(Path.GetTempPath(), "game-tests", Path.GetRandomFileName(), "PlayerPrefs.txt");
		PlayerPrefs.path = path;
		return path;
	}
}

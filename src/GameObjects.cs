/*
 * Instantiates prefabs at a given position and rotation, either from a Resources path or from a
 * prefab already loaded, and returns null instead of throwing when the prefab is missing.
 */
using UnityEngine;

public class GameObjects
{
	public static GameObject CreateGameObject(string TypeName, Vector3 Position, Quaternion Rotation)
	{
		GameObject go = (GameObject)Resources.Load(TypeName);
		if(go != null)
		{
			return CreateGameObject(go, Position, Rotation);
		}
		
		return null;
	}
	
	public static GameObject CreateGameObject(GameObject Prefab, Vector3 Position, Quaternion Rotation)
	{
		if(Prefab != null)
		{
			return (GameObject)GameObject.Instantiate(Prefab, Position, Rotation);
		}
		
		return null;
	}
}

/*
 * Declares an empty input manager class with no state and only a parameterless constructor.
 */
using UnityEngine;
using ValleRa.Game;

namespace ValleRa
{
	public class InputManager{
		
		public InputManager(){}
	}
	
}

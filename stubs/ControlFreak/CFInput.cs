// A plain stand-in of Control Freak's input class: the three members the scripts call, answered by UnityEngine.Input.
using UnityEngine;

public static class CFInput
{
	public static bool GetKeyDown (KeyCode key) { return Input.GetKeyDown(key); }

	public static bool GetKeyUp (KeyCode key) { return Input.GetKeyUp(key); }

	public static float GetAxis (string name) { return Input.GetAxis(name); }
}

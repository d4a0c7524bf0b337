/*
 * Loads one of two scenes on a gamepad press while canPressKey holds; trigger scripts set and
 * clear it by sending ToggleButton on enter and exit.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class ThirdPersonButtonChecker : MonoBehaviour 
{
	private bool canPressKey;
		
	public virtual void Update() {
		// GetKeyDown fires only on the press frame, so holding a button loads once.
		if (Input.GetKeyDown(KeyCode.JoystickButton3) && this.canPressKey) {
			Debug.Log("Pressed key in area");
			Application.LoadLevel("ID");
		}
		if (Input.GetKeyDown(KeyCode.JoystickButton0) && this.canPressKey) {
			Debug.Log("Pressed key in area");
			Application.LoadLevel("drivingsimulation");
		}
	}
	
	public virtual void ToggleButton(bool state) {
		Debug.Log(RuntimeServices.op_Addition("ToggleButton() called with value of ", state.ToString()));
		this.canPressKey = state;
	}
	
	public virtual void Main() {}
}

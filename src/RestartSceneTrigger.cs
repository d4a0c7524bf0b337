/*
 * Loads the restart scene on the first Update after ToggleButton(true) arrives, with no button
 * needed; trigger scripts send that message when a collider enters their area.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class RestartSceneTrigger : MonoBehaviour 
{
	private bool canPressKey;
		
	public virtual void Update() {
		if (this.canPressKey) {
			Debug.Log("Pressed key in area");
			Application.LoadLevel("restart");
		}
	}
	
	public virtual void ToggleButton(bool state) {
		Debug.Log(RuntimeServices.op_Addition("ToggleButton() called with value of ", state.ToString()));
		this.canPressKey = state;
	}
	
	public virtual void Main() {}
}

/*
 * Requests the scene named actual from every Update, whatever canPressKey holds. ToggleButton,
 * reached by SendMessage from triggers, just logs and stores the flag.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class collider : MonoBehaviour 
{
	private bool canPressKey;
		
	public virtual void Update() {
		Application.LoadLevel("actual");
	}
	
	public virtual void ToggleButton(bool state) {
		Debug.Log(RuntimeServices.op_Addition("ToggleButton() called with value of ", state.ToString()));
		this.canPressKey = state;
	}
	
	public virtual void Main() {}
}

/*
 * Plays the attached AudioSource on every frame while canPressKey is set. Trigger scripts set and
 * clear the flag by sending ToggleButton as a collider enters or leaves. Start must fetch the
 * AudioSource before Update can use it.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class CarSoundss : MonoBehaviour 
{
	private bool canPressKey;
	public AudioSource CarCrash;
		
	public virtual void Start() {
		this.CarCrash = this.GetComponent<AudioSource>();
	}
	
	public virtual void Update() {
		if (this.canPressKey) {
			Debug.Log("Pressed key in area");
			this.CarCrash.Play();
		}
	}
	
	public virtual void ToggleButton(bool state) {
		Debug.Log(RuntimeServices.op_Addition("ToggleButton() called with value of ", state.ToString()));
		this.canPressKey = state;
	}
	
	public virtual void Main() {}
}

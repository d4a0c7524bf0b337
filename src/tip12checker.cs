/*
 * Plays the tip12 animator state every frame while canAnim12 is set. tip12End triggers set and
 * clear the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip12checker : MonoBehaviour 
{
	private bool canAnim12;
	public Animator tipp12;
		
	public virtual void Start() {
		this.tipp12 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim12)
			this.tipp12.Play("tip12");
	}
	
	public virtual void tip12(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip12() called with value of ", state.ToString()));
		this.canAnim12 = state;
	}
	
	public virtual void Main() {}
}

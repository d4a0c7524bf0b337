/*
 * Plays the tip8 animator state every frame while canAnim8 is set. tip8End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip8checker : MonoBehaviour 
{
	private bool canAnim8;
	public Animator tipp8;
		
	public virtual void Start() {
		this.tipp8 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim8)
			this.tipp8.Play("tip8");
	}
	
	public virtual void tip8(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip8() called with value of ", state.ToString()));
		this.canAnim8 = state;
	}
	
	public virtual void Main() {}
}

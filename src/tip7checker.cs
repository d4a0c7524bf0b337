/*
 * Plays the tip7 animator state every frame while canAnim7 is set. tip7End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip7checker : MonoBehaviour 
{
	private bool canAnim7;
	public Animator tipp7;
		
	public virtual void Start() {
		this.tipp7 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim7)
			this.tipp7.Play("tip7");
	}
	
	public virtual void tip7(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip7() called with value of ", state.ToString()));
		this.canAnim7 = state;
	}
	
	public virtual void Main() {}
}

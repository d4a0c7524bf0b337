/*
 * Plays the tip2 animator state every frame while canAnim2 is set. tip2End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class Tip2Checker : MonoBehaviour 
{
	private bool canAnim2;
	public Animator tipp2;
		
	public virtual void Start() {
		this.tipp2 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim2)
			this.tipp2.Play("tip2");
	}
	
	public virtual void tip2(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip2() called with value of ", state.ToString()));
		this.canAnim2 = state;
	}
	
	public virtual void Main() {}
}

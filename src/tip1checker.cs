/*
 * Plays the tip1 animator state every frame while canAnim1 is set. tip1End triggers set and clear
 * the flag by SendMessage on enter and exit.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip1checker : MonoBehaviour 
{
	private bool canAnim1;
	private bool canAnim2;
	public Animator tipp1;
	public Animator tipp2;
	
	public virtual void Start() {
		this.tipp1 = this.GetComponent<Animator>();
		// Both Animator fields get the same component from this object; playback reads only tipp1.
		this.tipp2 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim1)
			this.tipp1.Play("tip1");
	}
	
	public virtual void tip1(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip1() called with value of ", state.ToString()));
		this.canAnim1 = state;
	}
	
	public virtual void Main() {}
}

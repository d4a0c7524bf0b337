/*
 * Plays the tip6 animator state every frame while canAnim6 is set. tip6End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip6checker : MonoBehaviour 
{
	private bool canAnim6;
	public Animator tipp6;
		
	public virtual void Start() {
		this.tipp6 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim6)
			this.tipp6.Play("tip6");
	}
	
	public virtual void tip6(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip6() called with value of ", state.ToString()));
		this.canAnim6 = state;
	}
	
	public virtual void Main() {}
}

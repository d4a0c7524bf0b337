/*
 * Plays the tip11 animator state every frame while canAnim11 is set. tip11End triggers set and
 * clear the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip11checker : MonoBehaviour 
{
	private bool canAnim11;
	public Animator tipp11;
		
	public virtual void Start() {
		this.tipp11 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim11)
			this.tipp11.Play("tip11");
	}
	
	public virtual void tip11(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip11() called with value of ", state.ToString()));
		this.canAnim11 = state;
	}
	
	public virtual void Main() {}
}

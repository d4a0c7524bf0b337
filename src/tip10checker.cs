/*
 * Plays the tip10 animator state every frame while canAnim10 is set. tip10End triggers set and
 * clear the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip10checker : MonoBehaviour 
{
	private bool canAnim10;
	public Animator tipp10;
		
	public virtual void Start() {
		this.tipp10 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim10)
			this.tipp10.Play("tip10");
	}
	
	public virtual void tip10(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip10() called with value of ", state.ToString()));
		this.canAnim10 = state;
	}
	
	public virtual void Main() {}
}

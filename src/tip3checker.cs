/*
 * Plays the tip3 animator state every frame while canAnim3 is set. tip3End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip3checker : MonoBehaviour 
{
	private bool canAnim3;
	public Animator tipp3;
		
	public virtual void Start() {
		this.tipp3 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim3)
			this.tipp3.Play("tip3");
	}
	
	public virtual void tip3(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip3() called with value of ", state.ToString()));
		this.canAnim3 = state;
	}
	
	public virtual void Main() {}
}

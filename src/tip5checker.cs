/*
 * Plays the tip5 animator state every frame while canAnim5 is set. tip5End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip5checker : MonoBehaviour 
{
	private bool canAnim5;
	public Animator tipp5;
		
	public virtual void Start() {
		this.tipp5 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim5)
			this.tipp5.Play("tip5");
	}
	
	public virtual void tip5(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip5() called with value of ", state.ToString()));
		this.canAnim5 = state;
	}
	
	public virtual void Main() {}
}

/*
 * Plays the tip9 animator state every frame while canAnim9 is set. A message named tip9, sent by
 * SendMessage, sets or clears the flag. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip9checker : MonoBehaviour 
{
	private bool canAnim9;
	public Animator tipp9;
		
	public virtual void Start() {
		this.tipp9 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim9)
			this.tipp9.Play("tip9");
	}
	public virtual void tip9(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip9() called with value of ", state.ToString()));
		this.canAnim9 = state;
	}
	
	public virtual void Main() {}
}

/*
 * Plays the tip4 animator state every frame while canAnim4 is set. tip4End triggers set and clear
 * the flag by SendMessage on enter and exit. Playback uses the Animator that Start fetched.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class tip4checker : MonoBehaviour 
{
	private bool canAnim4;
	public Animator tipp4;
		
	public virtual void Start() {
		this.tipp4 = this.GetComponent<Animator>();
	}
	
	public virtual void Update() {
		if (this.canAnim4)
			this.tipp4.Play("tip4");
	}
	
	public virtual void tip4(bool state) {
		Debug.Log(RuntimeServices.op_Addition("tip4() called with value of ", state.ToString()));
		this.canAnim4 = state;
	}
	
	public virtual void Main() {}
}

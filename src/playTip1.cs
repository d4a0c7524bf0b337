using System;
using UnityEngine;
using Boo.Lang.Runtime;

// From the Unity Script Reference: Collider.OnTriggerEnter(Collider)
// OnTriggerEnter is called when the Collider other enters the trigger.
[System.Serializable]
public class playTip1 : MonoBehaviour 
{
	public AnimationClip tip1;
		
	public virtual void OnTriggerEnter(Collider player) {
		
		// Only colliders tagged Player start the clip, and "tip1road" must exist with an Animation
		// component holding "tip1".
		if (player.tag == "Player")
			GameObject.Find("tip1road").GetComponent<Animation>().Play("tip1");
	}
	
	public virtual void Main() {}
}

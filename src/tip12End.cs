using System;
using UnityEngine;
using Boo.Lang.Runtime;

// From the Unity Script Reference: Collider.OnTriggerEnter(Collider)
// OnTriggerEnter is called when the Collider other enters the trigger.
[System.Serializable]
public class tip12End : MonoBehaviour 
{
	/// <summary>
	/// DontRequireReceiver lets objects lacking a tip12 method enter without error; exit sends
	/// false to stop the animation calls.
	/// </summary>
	public virtual void OnTriggerEnter(Collider col) {
		Debug.Log("test");
		col.gameObject.SendMessage("tip12", true, SendMessageOptions.DontRequireReceiver);
	}
	
	public virtual void OnTriggerExit(Collider col) {
		col.gameObject.SendMessage("tip12", false, SendMessageOptions.DontRequireReceiver);
	}
	
	public virtual void Main() {}
}

using System;
using UnityEngine;
using Boo.Lang.Runtime;

// From the Unity Script Reference: Collider.OnTriggerEnter(Collider)
// OnTriggerEnter is called when the Collider other enters the trigger.
[System.Serializable]
public class EndPointButtonToggle : MonoBehaviour 
{
	/// <summary>
	/// DontRequireReceiver lets objects without a ToggleButton method enter without a logged error.
	/// </summary>
	public virtual void OnTriggerEnter(Collider col) {
		Debug.Log("test");
		col.gameObject.SendMessage("ToggleButton", true, SendMessageOptions.DontRequireReceiver);
	}
	
	/// <summary>
	/// Sending false on exit stops button checks once the object leaves the zone.
	/// </summary>
	public virtual void OnTriggerExit(Collider col) {
		col.gameObject.SendMessage("ToggleButton", false, SendMessageOptions.DontRequireReceiver);
	}
	
	public virtual void Main() {}
}

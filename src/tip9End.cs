/*
 * Tells any collider entering this trigger to call tip9 with true, and with false when it leaves.
 */
using System;
using UnityEngine;

[Serializable]
public class tip9End : MonoBehaviour {
public tip9End () {}
public virtual void  OnTriggerEnter ( Collider col  ){
		Debug.Log ("test");
		// DontRequireReceiver lets objects without a tip9 method pass through without an error.
		col.gameObject.SendMessage ("tip9", true, SendMessageOptions.DontRequireReceiver);
	}
public virtual void  OnTriggerExit ( Collider col  ){
		col.gameObject.SendMessage ("tip9", false, SendMessageOptions.DontRequireReceiver);
	}
public virtual void  Main (){}
}

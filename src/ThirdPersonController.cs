/*
 * Moves this object on X and Z from the raw Vertical and Horizontal axes. The step is scaled by
 * frame time and by a speed that grows on every frame.
 */
using System;
using UnityEngine;
using Boo.Lang.Runtime;

[System.Serializable]
public class ThirdPersonController : MonoBehaviour 
{
	public int speed;
	
	public ThirdPersonController() {
		this.speed = 100;
	}
	
	public virtual void Update() {
		float verticalMove = Input.GetAxisRaw("Vertical");
		float horizontalMove = Input.GetAxisRaw("Horizontal");
		// The first Update uses 101. With deltaTime 0.02 and Horizontal at 1, x shifts by 2.02
		// units.
		this.speed += 1;
		float newX = this.transform.position.x + (Time.deltaTime * horizontalMove * this.speed);
		Vector3 positionWithNewX = this.transform.position;
		positionWithNewX.x = newX;
		this.transform.position = positionWithNewX;
		
		float newZ = this.transform.position.z + (Time.deltaTime * verticalMove * this.speed);
		Vector3 positionWithNewZ = this.transform.position;
		positionWithNewZ.z = newZ;
		this.transform.position = positionWithNewZ;
		
	}
	
	public virtual void Main() {}
}

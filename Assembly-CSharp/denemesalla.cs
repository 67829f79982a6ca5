/*
 * Moves a rigidbody from the input axes each physics step, keeps it inside a Boundary on the X-Z
 * plane, and banks it by its sideways speed.
 */
using UnityEngine;




public class denemesalla : MonoBehaviour {

	public float speed;
	public float tilt;
	public Boundary boundary;


	void FixedUpdate() {
		float moveHorizontal = CFInput.GetAxis ("Horizontal");
		float moveVertical = CFInput.GetAxis ("Vertical");
		Vector3 movement = new Vector3(moveHorizontal, 0f, moveVertical);
		rigidbody.velocity = movement * speed;


		// Setting the position after the velocity pins Y to zero and snaps any stray position back
		// inside the bounds.
		rigidbody.position = new Vector3(
			Mathf.Clamp (rigidbody.position.x, boundary.xMin, boundary.xMax),
			0f,
			Mathf.Clamp (rigidbody.position.z, boundary.zMin, boundary.zMax)
			);

		rigidbody.rotation = Quaternion.Euler(0.0f, 0.0f, rigidbody.velocity.x * -tilt);

	}
}
[System.Serializable]
public class Boundary
{
	public float xMin, xMax, zMin, zMax;
}

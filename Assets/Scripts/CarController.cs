using UnityEngine;

/// <summary>
/// Drives the car: it moves forward along its own facing and turns by the steering wheel's angle,
/// which the wheel scripts write into direksiyonk every frame. Switched off, the car stands still.
/// </summary>
public class CarController : MonoBehaviour {
	public float direksiyonk;//steering wheel angle in degrees, positive to the right
	public float speed = 10.0f;//units per second
	public float steerFactor = 0.1f;//degrees per second the car turns for each degree of the wheel
	
	void Update () {
		transform.Translate(Vector3.forward * speed * Time.deltaTime);
		transform.Rotate(0, direksiyonk * steerFactor * Time.deltaTime, 0);
	}
}

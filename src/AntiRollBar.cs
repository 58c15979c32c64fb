/*
 * Each physics step, measures how far each of two wheels' suspension is extended and pushes the
 * Rigidbody down at the more extended wheel and up at the more compressed one, in proportion to
 * the difference.
 */
using UnityEngine;
public class AntiRollBar : MonoBehaviour {
	public WheelCollider wheelL;
	public WheelCollider wheelR;
	public float antiRollVal = 5000f;
	void Start () {
	}
	void FixedUpdate () {
		WheelHit hit;
		float travelL = 1f;
		float travelR = 1f;
		bool groundedL = wheelL.GetGroundHit(out hit);
		// Travel runs from 0 (fully compressed) to 1 (fully extended); a wheel off the ground
		// keeps 1.
		if (groundedL) travelL = (-wheelL.transform.InverseTransformPoint(hit.point).y - wheelL.radius) / wheelL.suspensionDistance;
		bool groundedR = wheelR.GetGroundHit(out hit);
		if (groundedR) travelR = (-wheelR.transform.InverseTransformPoint(hit.point).y - wheelR.radius) / wheelR.suspensionDistance;
		// Example: travelL 0.6 and travelR 0.4 give 0.2 × 5000 = 1000, so the left wheel is pushed
		// down by 1000 and the right pushed up by 1000.
		float antiRollForce = (travelL - travelR) * antiRollVal;
		if (groundedL) GetComponent<Rigidbody>().AddForceAtPosition(wheelL.transform.up * -antiRollForce, wheelL.transform.position);
		if (groundedR) GetComponent<Rigidbody>().AddForceAtPosition(wheelR.transform.up * antiRollForce, wheelR.transform.position);
	}
}

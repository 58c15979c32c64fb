/*
 * Each physics step, while the Rigidbody's world-space x velocity is at most 0.5, applies 50
 * torque to the front wheels and 40 to the rear; above that it writes nothing, so the wheels keep
 * their last torque.
 */
using UnityEngine;
public class aracOtomatik : MonoBehaviour {
	public WheelCollider wcOnSol;
	public WheelCollider wcOnSag;
	public WheelCollider wcArkaSol;
	public WheelCollider wcArkaSag;
	public bool gazdurum;
	public bool frendurum;
	public bool geridurum;
	public GameObject direksiyon;
	public GameObject pedallar;
	bool frenlemeDurumu;
	public SteeringWheel steeringWheelController;
	
	// Use this for initialization
	void Start () {
		
	}
	
	void FixedUpdate () {
		if (gameObject.GetComponent<Rigidbody>().velocity.x <= 0.5f)
        {
            wcOnSag.motorTorque = 50;
            wcOnSol.motorTorque = 50;
			wcArkaSag.motorTorque = 40;
			wcArkaSol.motorTorque = 40;
        }
		
	}
}

/*
 * Drives a vehicle with two steered front wheels and eight rear wheels from three flags that the
 * public pedal methods set and clear. Each frame, steering is applied only when the shared
 * pedalKontrolleri marks this object as the controlled one, using the on-screen SteeringWheel on
 * Android and the Horizontal axis in the Windows editor. Torque is then chosen from the flags
 * (gas, reverse, brake, or a holding brake when none is set), and later branches overwrite values
 * written by earlier ones in the same frame.
 */
using UnityEngine;

public class aracKontrol_10teker : MonoBehaviour {
	public WheelCollider wcOnSol;
	public WheelCollider wcOnSag;
	public WheelCollider wcArka1;
	public WheelCollider wcArka2;
	public WheelCollider wcArka3;
	public WheelCollider wcArka4;
	public WheelCollider wcArka5;
	public WheelCollider wcArka6;
	public WheelCollider wcArka7;
	public WheelCollider wcArka8;

	/// <summary>
	/// Each flag stays set until its matching clear method is called, so several can be true at
	/// once.
	/// </summary>
	public bool gazdurum;
	public bool frendurum;
	public bool geridurum;

	public GameObject direksiyon;
	public GameObject pedallar;

	bool frenlemeDurumu;
	/// <summary>
	/// Update replaces this start value with 13 or 45 before it is first read.
	/// </summary>
	private  float derece = 42;
	public SteeringWheel steeringWheelController;



	// Use this for initialization
	void Start () {
		// Update reads pedallar every frame, so an object with this name must exist in the scene;
		// steeringWheelController is not looked up here and must already be assigned.
		pedallar = GameObject.Find("0_pedallar");
		direksiyon = GameObject.Find ("direksiyon");
	}

	public void gazaktif(){
		gazdurum = true;
	}
	public void gazyok(){
		gazdurum = false;
	}
	public void frenaktif(){
		frendurum = true;
	}
	public void frenyok(){
		frendurum = false;
	}
	public void geriaktif(){
		geridurum = true;
	}
	public void geriyok(){
		geridurum = false;
	}
	
	// Update is called once per frame
	void Update () {



        if (pedallar.GetComponent<pedalKontrolleri>().kontrolEdilen == gameObject)
        {



			// sqrMagnitude avoids a square root: 35 corresponds to a speed of about 5.9 units per
			// second, and at or above it the front wheels turn at most 13 degrees, below it up to
			// 45.
			if (GetComponent<Rigidbody> ().velocity.sqrMagnitude >= 35) {
				derece = 13	;
			} else {
				derece = 45;
			}

            if (Application.platform == RuntimePlatform.Android)
                {
                    

					wcOnSag.steerAngle = steeringWheelController.GetInput() * derece;
					wcOnSol.steerAngle = steeringWheelController.GetInput() * derece;
                }

            if (Application.platform == RuntimePlatform.WindowsEditor)
                {
					// The editor path ignores derece: full axis input gives 13 × 1 × 3 = 39
					// degrees at any speed.
					wcOnSag.steerAngle = 13 * Input.GetAxis("Horizontal")*3;
					wcOnSol.steerAngle = 13 * Input.GetAxis("Horizontal")*3;
                }
        }

		// Gas: 110 torque on all ten wheels and every brake released.
		if (gazdurum) {
			float motorQ = 110;
			frenlemeDurumu = false;
			wcOnSag.motorTorque = motorQ;
			wcOnSol.motorTorque = motorQ;
			wcArka1.motorTorque = motorQ;
			wcArka2.motorTorque = motorQ;
			wcArka3.motorTorque = motorQ;
			wcArka4.motorTorque = motorQ;
			wcArka5.motorTorque = motorQ;
			wcArka6.motorTorque = motorQ;
			wcArka7.motorTorque = motorQ;
			wcArka8.motorTorque = motorQ;
			wcArka1.brakeTorque = 0;
			wcArka2.brakeTorque = 0;
			wcArka3.brakeTorque = 0;
			wcArka4.brakeTorque = 0;
			wcArka5.brakeTorque = 0;
			wcArka6.brakeTorque = 0;
			wcArka7.brakeTorque = 0;
			wcArka8.brakeTorque = 0;
			wcOnSag.brakeTorque = 0;
			wcOnSol.brakeTorque = 0;

		}
		// Checked after gas, so if gas and reverse are both set, reverse's -50 torque is what
		// remains this frame.
		if (geridurum) {
			float motorR = -50;
			frenlemeDurumu = false;
			wcOnSag.motorTorque = motorR;
			wcOnSol.motorTorque = motorR;
			wcOnSag.motorTorque = motorR;
			wcOnSol.motorTorque = motorR;
			wcArka1.motorTorque = motorR;
			wcArka2.motorTorque = motorR;
			wcArka3.motorTorque = motorR;
			wcArka4.motorTorque = motorR;
			wcArka5.motorTorque = motorR;
			wcArka6.motorTorque = motorR;
			wcArka7.motorTorque = motorR;
			wcArka8.motorTorque = motorR;
			wcArka1.brakeTorque = 0;
			wcArka2.brakeTorque = 0;
			wcArka3.brakeTorque = 0;
			wcArka4.brakeTorque = 0;
			wcArka5.brakeTorque = 0;
			wcArka6.brakeTorque = 0;
			wcArka7.brakeTorque = 0;
			wcArka8.brakeTorque = 0;
			wcOnSag.brakeTorque = 0;
			wcOnSol.brakeTorque = 0;

		}
		else if (frendurum){
			wcOnSag.brakeTorque = 355;
			wcOnSol.brakeTorque = 355;
			wcArka1.brakeTorque = 290;
			wcArka2.brakeTorque = 290;
			wcArka3.brakeTorque = 290;
			wcArka4.brakeTorque = 290;
			wcArka5.brakeTorque = 290;
			wcArka6.brakeTorque = 290;
			wcArka7.brakeTorque = 290;
			wcArka8.brakeTorque = 290;
			wcOnSag.motorTorque = 0;
			wcOnSol.motorTorque = 0;
			wcArka1.motorTorque = 0;
			wcArka2.motorTorque = 0;
			wcArka3.motorTorque = 0;
			wcArka4.motorTorque = 0;
			wcArka5.motorTorque = 0;
			wcArka6.motorTorque = 0;
			wcArka7.motorTorque = 0;
			wcArka8.motorTorque = 0;

		}
		// No input: engine torque is cleared and a holding brake of 200 on the front wheels, 140
		// on the first two rear wheels and 120 on the rest slows the vehicle.
		if (gazdurum == false && frendurum == false && geridurum == false) {
			wcOnSag.motorTorque = 0;
			wcOnSol.motorTorque = 0;
			wcOnSag.brakeTorque = 200;
			wcOnSol.brakeTorque = 200;
			wcArka1.brakeTorque = 140;
			wcArka2.brakeTorque = 140;
			wcArka3.brakeTorque = 120;
			wcArka4.brakeTorque = 120;
			wcArka5.brakeTorque = 120;
			wcArka6.brakeTorque = 120;
			wcArka7.brakeTorque = 120;
			wcArka8.brakeTorque = 120;
			wcArka1.motorTorque = 0;
			wcArka2.motorTorque = 0;
			wcArka3.motorTorque = 0;
			wcArka4.motorTorque = 0;
			wcArka5.motorTorque = 0;
			wcArka6.motorTorque = 0;
			wcArka7.motorTorque = 0;
			wcArka8.motorTorque = 0;


		}
    }
}

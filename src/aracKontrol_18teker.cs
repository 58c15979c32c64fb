/*
 * Drives an eighteen-wheel vehicle: two steered front wheels plus two groups of eight, wcArka1 to
 * wcArka8 and wc1 to wc8, each group given its own torque. Public methods set and clear three
 * flags for gas, brake and reverse. Each frame, steering is applied only when the shared
 * pedalKontrolleri names this object as the controlled one. Torque and brakes are then set in
 * order: gas, then reverse or else brake, then a light holding brake when no flag is set. Values
 * written later in a frame replace earlier ones.
 */
using UnityEngine;

public class aracKontrol_18teker : MonoBehaviour {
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
	/// Second group of eight wheels, driven with less torque than the wcArka group.
	/// </summary>
	public WheelCollider wc1;
	public WheelCollider wc2;
	public WheelCollider wc3;
	public WheelCollider wc4;
	public WheelCollider wc5;
	public WheelCollider wc6;
	public WheelCollider wc7;
	public WheelCollider wc8;


	public bool gazdurum;
	public bool frendurum;
	public bool geridurum;

	public GameObject direksiyon;
	public GameObject pedallar;

	bool frenlemeDurumu;
	/// <summary>
	/// Not looked up in Start, so it must already be assigned before Android steering runs.
	/// </summary>
	public SteeringWheel steeringWheelController;


	// Use this for initialization
	void Start () {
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

		// Steering is skipped unless this object is the one pedalKontrolleri currently controls;
		// torque below is applied regardless.
		if (pedallar.GetComponent<pedalKontrolleri>().kontrolEdilen == gameObject)
		{


			if (Application.platform == RuntimePlatform.Android )
			
			{


				// Full input gives 16 × 1 × 3 = 48 degrees on both platforms, with no speed-based
				// limit.
				wcOnSag.steerAngle = 16 * steeringWheelController.GetInput()*3;
				wcOnSol.steerAngle = 16 * steeringWheelController.GetInput()*3;
			}

			if (Application.platform == RuntimePlatform.WindowsEditor)
			{
				wcOnSag.steerAngle = 16 * Input.GetAxis("Horizontal")*3;
				wcOnSol.steerAngle = 16 * Input.GetAxis("Horizontal")*3;
			}
		}

		// Gas puts most torque on the front pair (350), then 20 on each wcArka wheel and 10 on
		// each wc wheel, with all brakes released.
		if (gazdurum) {
			float motorQ = 20;
			float motorQ2 = 10;
			float motorQF = 350;
			frenlemeDurumu = false;
			wcOnSag.motorTorque = motorQF;
			wcOnSol.motorTorque = motorQF;
			wcArka1.motorTorque = motorQ;
			wcArka2.motorTorque = motorQ;
			wcArka3.motorTorque = motorQ;
			wcArka4.motorTorque = motorQ;
			wcArka5.motorTorque = motorQ;
			wcArka6.motorTorque = motorQ;
			wcArka7.motorTorque = motorQ;
			wcArka8.motorTorque = motorQ;
			wc1.motorTorque = motorQ2;
			wc2.motorTorque = motorQ2;
			wc3.motorTorque = motorQ2;
			wc4.motorTorque = motorQ2;
			wc5.motorTorque = motorQ2;
			wc6.motorTorque = motorQ2;
			wc7.motorTorque = motorQ2;
			wc8.motorTorque = motorQ2;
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
			wc1.brakeTorque = 0;
			wc2.brakeTorque = 0;
			wc3.brakeTorque = 0;
			wc4.brakeTorque = 0;
			wc5.brakeTorque = 0;
			wc6.brakeTorque = 0;
			wc7.brakeTorque = 0;
			wc8.brakeTorque = 0;

		}
		// By the end of this block the front pair and the wcArka group hold -40 and the wc group
		// -15, with brakes released; because it runs after gas, reverse wins when both flags are
		// set.
		if (geridurum) {
			float motorR = -40;
			float motorR2 = -15;
			float motorRF = 250;
			frenlemeDurumu = false;
			wcOnSag.motorTorque = motorRF;
			wcOnSol.motorTorque = motorRF;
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
			wc1.motorTorque = motorR2;
			wc2.motorTorque = motorR2;
			wc3.motorTorque = motorR2;
			wc4.motorTorque = motorR2;
			wc5.motorTorque = motorR2;
			wc6.motorTorque = motorR2;
			wc7.motorTorque = motorR2;
			wc8.motorTorque = motorR2;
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
			wc1.brakeTorque = 0;
			wc2.brakeTorque = 0;
			wc3.brakeTorque = 0;
			wc4.brakeTorque = 0;
			wc5.brakeTorque = 0;
			wc6.brakeTorque = 0;
			wc7.brakeTorque = 0;
			wc8.brakeTorque = 0;
		}
		else if (frendurum){
			float frenQ = 70;
			wc1.brakeTorque = 255;
			wc2.brakeTorque = 255;
			wcOnSag.brakeTorque = 255;
			wcOnSol.brakeTorque = 255;
			wc1.brakeTorque = frenQ;
			wc2.brakeTorque = frenQ;
			wc3.brakeTorque = frenQ;
			wc4.brakeTorque = frenQ;
			wc5.brakeTorque = frenQ;
			wc6.brakeTorque = frenQ;
			wc7.brakeTorque = frenQ;
			wc8.brakeTorque = frenQ;
			wcArka1.brakeTorque = frenQ;
			wcArka2.brakeTorque = frenQ;
			wcArka3.brakeTorque = frenQ;
			wcArka4.brakeTorque = frenQ;
			wcArka5.brakeTorque = frenQ;
			wcArka6.brakeTorque = frenQ;
			wcArka7.brakeTorque = frenQ;
			wcArka8.brakeTorque = frenQ;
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
			wc1.motorTorque = 0;
			wc2.motorTorque = 0;
			wc3.motorTorque = 0;
			wc4.motorTorque = 0;
			wc5.motorTorque = 0;
			wc6.motorTorque = 0;
			wc7.motorTorque = 0;
			wc8.motorTorque = 0;

		}
		// No input: all torque is cleared, and every wheel, the front pair included, ends with a
		// holding brake of 20, because the 20 is written after the 100.
		if (gazdurum == false && frendurum == false && geridurum == false) {
			wcOnSag.motorTorque = 0;
			wcOnSol.motorTorque = 0;
			wcOnSag.brakeTorque = 100;
			wcOnSol.brakeTorque = 100;
			wcOnSag.brakeTorque = 20;
			wcOnSol.brakeTorque = 20;
			wcArka1.brakeTorque = 20;
			wcArka2.brakeTorque = 20;
			wcArka3.brakeTorque = 20;
			wcArka4.brakeTorque = 20;
			wcArka5.brakeTorque = 20;
			wcArka6.brakeTorque = 20;
			wcArka7.brakeTorque = 20;
			wcArka8.brakeTorque = 20;
			wc1.brakeTorque = 20;
			wc2.brakeTorque = 20;
			wc3.brakeTorque = 20;
			wc4.brakeTorque = 20;
			wc5.brakeTorque = 20;
			wc6.brakeTorque = 20;
			wc7.brakeTorque = 20;
			wc8.brakeTorque = 20;
			wcArka1.motorTorque = 0;
			wcArka2.motorTorque = 0;
			wcArka3.motorTorque = 0;
			wcArka4.motorTorque = 0;
			wcArka5.motorTorque = 0;
			wcArka6.motorTorque = 0;
			wcArka7.motorTorque = 0;
			wcArka8.motorTorque = 0;
			wc1.motorTorque = 0;
			wc2.motorTorque = 0;
			wc3.motorTorque = 0;
			wc4.motorTorque = 0;
			wc5.motorTorque = 0;
			wc6.motorTorque = 0;
			wc7.motorTorque = 0;
			wc8.motorTorque = 0;
		}






	}
}

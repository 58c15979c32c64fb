/*
 * Drives a four-wheel vehicle from gas, brake and reverse flags that public methods set and clear.
 * Each frame it steers the front pair only when the shared pedalKontrolleri marks this object as
 * controlled. It then applies torque or brakes to all four wheels based on the flags, and the
 * later branches override the earlier ones.
 */
using UnityEngine;
public class aracKontrol_4teker : MonoBehaviour {
	public WheelCollider wcOnSol;
	public WheelCollider wcOnSag;
	public WheelCollider wcArka1;
	public WheelCollider wcArka2;
	public bool gazdurum;
	public bool frendurum;
	public bool geridurum;

	public GameObject direksiyon;
	public GameObject pedallar;


	bool frenlemeDurumu;
    public SteeringWheel steeringWheelController;


    // Use this for initialization
    void Start () {
        Debug.Log(GetComponent<Rigidbody>().centerOfMass.ToString());
        // The objects named direksiyonKontrol, 0_pedallar and direksiyon must exist; Update reads
        // the first two every frame.
        steeringWheelController = GameObject.Find("direksiyonKontrol").GetComponent<SteeringWheel>();
        pedallar = GameObject.Find("0_pedallar");
        direksiyon = GameObject.Find("direksiyon");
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


            if (Application.platform == RuntimePlatform.Android )
			
			{


					// Full input gives 14 × 3 = 42 degrees on Android; the editor path gives 13 ×
					// 3 = 39.
					wcOnSag.steerAngle = 14 * steeringWheelController.GetInput()*3;
					wcOnSol.steerAngle = 14 * steeringWheelController.GetInput()*3;
				}

            if (Application.platform == RuntimePlatform.WindowsEditor)
                {
					wcOnSag.steerAngle = 13 * Input.GetAxis("Horizontal")*3;
					wcOnSol.steerAngle = 13 * Input.GetAxis("Horizontal")*3;
                }
        }

		// Gas: 90 torque on all four wheels and brakes released.
		if (gazdurum) {
			float motorQ = 90;
			frenlemeDurumu = false;
			wcOnSag.motorTorque = motorQ;
			wcOnSol.motorTorque = motorQ;
			wcArka1.motorTorque = motorQ;
			wcArka2.motorTorque = motorQ;
			wcArka1.brakeTorque = 0;
			wcArka2.brakeTorque = 0;
			wcOnSag.brakeTorque = 0;
			wcOnSol.brakeTorque = 0;

		}
		// Evaluated after gas, so reverse's -50 replaces gas torque when both flags are set.
		if (geridurum) {
			float motorR = -50;
			frenlemeDurumu = false;
			wcOnSag.motorTorque = motorR;
			wcOnSol.motorTorque = motorR;
			wcArka1.motorTorque = motorR;
			wcArka2.motorTorque = motorR;
			wcArka1.brakeTorque = 0;
			wcArka2.brakeTorque = 0;
			wcOnSag.brakeTorque = 0;
			wcOnSol.brakeTorque = 0;

		}
		else if (frendurum){
			wcOnSag.brakeTorque = 295;
			wcOnSol.brakeTorque = 295;
			wcArka1.brakeTorque = 280;
			wcArka2.brakeTorque = 280;
			wcOnSag.motorTorque = 0;
			wcOnSol.motorTorque = 0;
			wcArka1.motorTorque = 0;
			wcArka2.motorTorque = 0;

		}
		// Idle: torque cleared, with a light holding brake of 40 on the front and 20 on the rear.
		if (gazdurum == false && frendurum == false && geridurum == false) {
			wcOnSag.motorTorque = 0;
			wcOnSol.motorTorque = 0;
			wcArka1.motorTorque = 0;
			wcArka2.motorTorque = 0;
			wcOnSag.brakeTorque = 40;
			wcOnSol.brakeTorque = 40;
			wcArka1.brakeTorque = 20;
			wcArka2.brakeTorque = 20;

		}






	}
}

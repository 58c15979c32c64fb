/*
 * Drives a four-wheeled vehicle from on-screen pedal buttons. The button callbacks only set the
 * three pedal flags. Every frame, Update turns those flags into motor and brake torque on the
 * wheel colliders, driving and steering the front wheels. A flag stays set until its release
 * callback runs, so a held button keeps acting each frame.
 */
using UnityEngine;

public class MGZSControl : MonoBehaviour {
	public WheelCollider wcOnSol;//Ön sol teker
	public WheelCollider wcOnSag;//Ön sağ teker
	public WheelCollider wcArkaSol;
	public WheelCollider wcArkaSag;
	public bool gazdurum;
	public bool frendurum;
	public bool geridurum;
	public GameObject direksiyon;
	public SteeringWheel steeringWheelController;

	void Start () {
		// Looks the object up by name at start, replacing any value assigned in the inspector.
		direksiyon = GameObject.Find("direksiyon");
	}

	//Gaz düğmesi yukarı değerini aldığında:
	public void gazaktif(){
		gazdurum = true;//Gaz durumu aktifleştirilir. (Araç gazlanabilir)
	}
	//Gaz düğmesinden parmağımızı çektiğimizde:
	public void gazyok(){
		gazdurum = false;//Gaz durumu deaktifleştirilir. (Araç gazlanamaz)
	}
	//Fren düğmesi yukarı değerini aldığında:
	public void frenaktif(){
		frendurum = true;//Fren durumu aktifleştirilir. (Araç frenleyebilir)
	}
	//Fren düğmesinden parmağımızı çektiğimizde:
	public void frenyok(){
		frendurum = false;//Fren durumu deaktifleştirilir. (Araç frenleyemez)
	}
	//Geri düğmesi yukarı değerini aldığında:
	public void geriaktif(){
		geridurum = true;//Geri durumu aktifleştirilir. (Araç geri geri gidebilir)
	}
	//Geri düğmesinden parmağımızı çektiğimizde:
	public void geriyok(){
		geridurum = false;//Geri durumu deaktifleştirilir. (Araç geri geri gidemez)
	}

	void Update(){
		//Araç ileri gitme şartı:
		if (this.gazdurum == true) {//Eğer gaz düğmesi aktifse
			//Ön tekerleri sür:
			wcOnSag.motorTorque = 180f;
			wcOnSol.motorTorque = 180f;
			wcArkaSag.brakeTorque = 0.0f;
			wcArkaSol.brakeTorque = 0.0f;
			wcOnSag.brakeTorque = 0.0f;
			wcOnSol.brakeTorque = 0.0f;
		}
		//Araç geri gitme şartı:
		if (this.geridurum == true) {//Eğer geri düğmesi aktifse
			//Ön tekerleri sür:
			wcOnSag.motorTorque = -140f;
			// This block runs after the gas block, so holding gas and reverse together ends with
			// -140 reverse torque.
			wcOnSol.motorTorque = -140f;
			wcArkaSag.brakeTorque = 0.0f;
			wcArkaSol.brakeTorque = 0.0f;
			wcOnSag.brakeTorque = 0.0f;
			wcOnSol.brakeTorque = 0.0f;
		}
		//Araç frenleme şartı:
		else if (this.frendurum == true) {//Eğer fren düğmesi aktifse
			//Tekerləri dur:
			wcOnSag.motorTorque = 0.0f;
			// This check is chained to the reverse check, so braking applies only while reverse is
			// not held. With gas and brake both held, it zeroes the gas torque set above and
			// applies 300 on all four wheels.
			wcOnSol.motorTorque = 0.0f;
			wcArkaSag.brakeTorque = 300.0f;
			wcArkaSol.brakeTorque = 300.0f;
			wcOnSag.brakeTorque = 300.0f;
			wcOnSol.brakeTorque = 300.0f;
		}
		//Hiçbirşey yapmıyorken:
		if (this.gazdurum == false && this.frendurum == false && this.geridurum == false) {
			//Aracı yavaş yavaş durdur:
			wcOnSag.motorTorque = 0.0f;
			// With no pedal held, there is no torque and a light 2.0 brake on every wheel, so the
			// vehicle coasts to a stop.
			wcOnSol.motorTorque = 0.0f;
			wcArkaSag.brakeTorque = 2.0f;
			wcArkaSol.brakeTorque = 2.0f;
			wcOnSag.brakeTorque = 2.0f;
			wcOnSol.brakeTorque = 2.0f;
		}
		//Ön tekerleri direksiyonla birlikte yön değiştir:
		wcOnSag.steerAngle = 14 * steeringWheelController.GetInput() * 3;
		// Both front wheels get 14 × 3 = 42 degrees per unit of input; for example, an input of
		// 0.5 gives 21 degrees.
		wcOnSol.steerAngle = 14f * steeringWheelController.GetInput() * 3;
	}

}

/*
 * Logs the rigidbody's default centre of mass at start, then overrides it for Tir vehicles and for
 * the object named tirkasa.
 */
using UnityEngine;

public class merkezayarla : MonoBehaviour {

	
	void Start () 
	{
		Debug.Log(GetComponent<Rigidbody>().centerOfMass);

		if (GetComponent<bilesenler>() != null && GetComponent<bilesenler>().AracSecimi == bilesenler.AracTuru.Tir) 
		{
			GetComponent<Rigidbody>().centerOfMass = new Vector3(-0.5f, 1.2f, 0.7f);
		}
		// This runs after the Tir check, so its value wins when both match.
		if (gameObject.name == "tirkasa") {
			GetComponent<Rigidbody>().centerOfMass = new Vector3(0f, 0.8f, 4.25f);
		} else {
		}
		

	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

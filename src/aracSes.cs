/*
 * Ties engine sound volume and pitch to the Rigidbody's speed every frame, with a separate pitch
 * curve for five named scenes.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class aracSes : MonoBehaviour {
	private float currentSpeed;
	private float pitch;
	public float topspeed = 100f;
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Volume rises 0.06 per unit of speed from 0.2, so a speed of 10 gives 0.8.
		GetComponent<AudioSource>().volume = transform.GetComponent<Rigidbody>().velocity.magnitude * 0.06f + 0.2f;
		// In these scenes, pitch is 1.15 plus 0.15 per unit of speed (speed 10 gives 2.65); in any
		// other scene it is 0.5 plus 0.3 per unit (speed 10 gives 3.5).
		if (SceneManager.GetActiveScene().name == "hback" || SceneManager.GetActiveScene().name == "klasik"
			|| SceneManager.GetActiveScene().name == "pickup" ||
			SceneManager.GetActiveScene().name == "sedan" ||
			SceneManager.GetActiveScene().name == "minibus") {

			Debug.Log ("hback mi=");
			pitch = transform.GetComponent<Rigidbody>().velocity.magnitude * 0.15f;
			GetComponent<AudioSource>().pitch = pitch  + 1.15f;

		} else {

			pitch = transform.GetComponent<Rigidbody>().velocity.magnitude * 0.3f;
			GetComponent<AudioSource>().pitch = pitch + 0.5f;
		}
	}
}

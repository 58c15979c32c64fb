using UnityEngine;
public class araba_ses : MonoBehaviour {
	private float currentSpeed;
	private float pitch;
	public float topspeed = 1f;
		
	// Use this for initialization
	void Start () {
		GetComponent<AudioSource>().volume = 0.35f;
	}
	// Update is called once per frame
	void Update () {
		currentSpeed = transform.GetComponent<Rigidbody>().velocity.magnitude;
		pitch = currentSpeed / topspeed;
		GetComponent<AudioSource>().pitch = pitch * 10 + 0.7f;
	}
}

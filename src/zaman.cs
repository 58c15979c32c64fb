/*
 * Counts down a level timer from totalTime (120 s by default) in FixedUpdate and writes it to
 * zaman_text as MM:SS while zamanaktifmi is true. At zero it stops the "ARAC" vehicle and shows
 * "00:00". On the first such step it also calls fail on the mainKontrol3 of "0_KONTROL" and opens
 * cnv_menu. It then brakes the wheels through whichever wheel-controller type matches the scene
 * name. From 15 s down it shows kirmizizemin on the zemin image, and zamanCeza and zamanEkle let
 * other code subtract or add seconds.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
public class zaman : MonoBehaviour {

	
	public float totalTime=120f;
	public UnityEngine.UI.Text zaman_text;
	public bool zamanaktifmi;

	public GameObject kontrolnesne;
	public GameObject cnv_menu;

	// Use this for initialization
	void Start () 
	{
		// The inspector value is replaced here, and the time-up code needs this object to carry
		// mainKontrol3.
		kontrolnesne = GameObject.Find("0_KONTROL");
		zamanaktifmi=true;
	}
	void FixedUpdate()
	{
		if (zamanaktifmi)
		{
			// Inside FixedUpdate, Time.deltaTime returns the fixed timestep, so each call removes
			// one physics step.
			totalTime-= Time.deltaTime;
			UpdateLevelTimer(totalTime);		
		}
		// This runs on every fixed step while time is up, so the velocity is zeroed each step. The
		// menuaktifmi flag makes fail and the menu opening happen only once, unless something
		// clears the flag.
		if(totalTime<=0f)
		{
				GameObject.Find("ARAC").GetComponent<Rigidbody>().velocity = new Vector3 (0, 0, 0);
				
				// UpdateLevelTimer may have just written a negative time; clamping to 0 and
				// writing "00:00" afterwards leaves the display at zero.
				totalTime = 0f;
				zaman_text.text = "00:00";
			
				if(kontrolnesne.GetComponent<mainKontrol3>().menuaktifmi== false)
				{
					kontrolnesne.GetComponent<mainKontrol3>().fail();
					cnv_menu.SetActive(true);
					kontrolnesne.GetComponent<mainKontrol3>().menuaktifmi=true;
				}
		
		}
		if(totalTime<= 0f)
		{
			// The scene name picks which wheel-controller component to brake through, and scenes
			// not listed here get no braking. All three blocks set a brake torque of 1000 on the
			// same four wheel fields.
			if(SceneManager.GetActiveScene().name=="hback" ||
				SceneManager.GetActiveScene().name=="minibus" ||
				SceneManager.GetActiveScene().name=="minikamyon" ||
				SceneManager.GetActiveScene().name=="pickup" ||
				SceneManager.GetActiveScene().name=="sedan" ||
				SceneManager.GetActiveScene().name=="klasik" ||
				SceneManager.GetActiveScene().name=="midibus")
				{
					GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcArka1.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcArka2.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcOnSag.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcOnSol.brakeTorque = 1000;

				}
			if(	SceneManager.GetActiveScene().name=="kamyon"||
				SceneManager.GetActiveScene().name=="tir")
				{
					GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcArka1.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcArka2.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcOnSag.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcOnSol.brakeTorque = 1000;

				}
			if(	SceneManager.GetActiveScene().name=="kasalikamyon"||
				SceneManager.GetActiveScene().name=="kasalitir")
				{
					GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcArka1.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcArka2.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcOnSag.brakeTorque = 1000;
					GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcOnSol.brakeTorque = 1000;
				}

		}

		// Whatever the scene, below 15 s the zemin image gets kirmizizemin, and this is reassigned
		// on every fixed step.
		if(totalTime<=15f)
		{
			if(SceneManager.GetActiveScene().name=="kasalitir"||
		   		SceneManager.GetActiveScene().name=="kasalikamyon")
			{
				GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().zemin.GetComponent<Image>().sprite = GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().kirmizizemin;
			}
			else
			{
				GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().zemin.GetComponent<Image>().sprite = GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().kirmizizemin;
			}
		}
		
	}
	
	public void UpdateLevelTimer(float totalSeconds)
	{
		// For example, 119.6 s gives minutes = 1 and 59.6 % 60 rounds to 60. The check below turns
		// that into 0 seconds and 2 minutes, so the text reads "02:00".
		int minutes = Mathf.FloorToInt(totalSeconds / 60f);
		int seconds = Mathf.RoundToInt(totalSeconds % 60f);
		
		if (seconds == 60) {
			seconds = 0;
			minutes ++;
		}
		
		zaman_text.text = minutes.ToString("00") + ":" + seconds.ToString("00") ;
	}
	public void zamanCeza(float cezasure)
	{
		// A penalty larger than the remaining time drives totalTime below zero, and the time-up
		// handling runs on the same or the next fixed step.
		totalTime-=cezasure;
	}
	public void zamanEkle(float cezasure)
	{
		// After time-up has clamped the timer to 0, adding time makes it count down again, but
		// fail and the menu have already been triggered.
		totalTime+=cezasure;
		Debug.Log("ekledi!");
	}
}

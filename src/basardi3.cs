/*
 * Handles one parking checkpoint of a three-stage level. When a collider tagged "Park Araci"
 * enters, it stops the object named ARAC and plays the "basari" clip through the AudioSource on
 * 0_KONTROL. It then records the stage in PlayerPrefs under the scene name and calls
 * mainKontrol3.basardi. Afterwards it deactivates itself, so each checkpoint can fire only once.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class basardi3 : MonoBehaviour {
	public string aracadi;
	public int asamaNo;
	public GameObject kontrolnesne;
	public GameObject check_1;
	public GameObject check_2;
	public GameObject check_3;
	public bool seviyeBitti;
	public GameObject unlocked;
	public AudioClip basari_ses;
	public AudioSource audioSource2;




	// Use this for initialization
	void Start () {

		basari_ses = Resources.Load("basari") as AudioClip;

		kontrolnesne = GameObject.Find ("0_KONTROL");
		// unlocked must be assigned before Start runs; it stays hidden until stage 3 completes.
		unlocked.SetActive (false);

		check_1 = GameObject.Find ("checkpoint_1");
		check_2 = GameObject.Find ("checkpoint_2");
		check_3 = GameObject.Find ("checkpoint_3");

		// The scene name is used as the prefix of the saved progress key, so each scene keeps its
		// own progress.
		aracadi = SceneManager.GetActiveScene ().name;

		audioSource2 = kontrolnesne.GetComponent<AudioSource> ();



	}

	void OnTriggerEnter(Collider col){

		if (col.tag == "Park Araci") {
			kontrolnesne.GetComponent<AudioSource> ().pitch = 1;
			// Zeroes the linear velocity so the vehicle halts at the checkpoint; angular velocity
			// is left as it is.
			GameObject.Find ("ARAC").GetComponent<Rigidbody>().velocity = new Vector3 (0f, 0f, 0f);
			GameObject.Find ("ARAC").GetComponent<Rigidbody>().angularDrag = 0f;
			basari_ses= Resources.Load("basari") as AudioClip;
			kontrolnesne.GetComponent<AudioSource> ().clip = basari_ses;
			kontrolnesne.GetComponent<mainKontrol3>().seskontrol = true;
			audioSource2.Play ();
			Debug.Log ("oldu");

			if (asamaNo == 1) {
				GameObject.Find ("0_KONTROL").GetComponent<mainKontrol3>().basardino = 1;
				check_1.SetActive (false);
				// The stage is written only when the stored value is at most this stage, so saved
				// progress never goes down. For example, with a stored 3, finishing stage 1 leaves
				// 3.
				if (PlayerPrefs.GetInt (aracadi + "_durum") <= 1) {
					PlayerPrefs.SetInt (aracadi + "_durum", 1);
				}
				PlayerPrefs.SetString ("nereden", aracadi + "dan");
				// Stages 1 and 2 store the next stage to go to (2 and 3); stage 3 stores none and
				// instead sets seviyeBitti and shows unlocked.
				PlayerPrefs.SetInt ("asamayaGit", 2);
				kontrolnesne.GetComponent<mainKontrol3> ().basardi ();
				
				Debug.Log ("1 di iki oldu");


			} else if (asamaNo == 2) {
				GameObject.Find ("0_KONTROL").GetComponent<mainKontrol3>().basardino = 2;
				check_2.SetActive (false);

				if (PlayerPrefs.GetInt (aracadi + "_durum") <= 2) {
					PlayerPrefs.SetInt (aracadi + "_durum", 2);
				}

				PlayerPrefs.SetString ("nereden", aracadi + "dan");

				kontrolnesne.GetComponent<mainKontrol3> ().basardi ();

				Debug.Log ("ikiydi üç oldu");


				PlayerPrefs.SetInt ("asamayaGit", 3);
			} else if (asamaNo == 3) {
				GameObject.Find ("0_KONTROL").GetComponent<mainKontrol3>().basardino = 3;
				check_3.SetActive (false);

				if (PlayerPrefs.GetInt (aracadi + "_durum") <= 3) {
					PlayerPrefs.SetInt (aracadi + "_durum", 3);
				}

				Debug.Log ("üçtü bitti");
				kontrolnesne.GetComponent<mainKontrol3> ().basardi ();

				PlayerPrefs.SetString ("nereden", aracadi + "dan");

				GameObject.Find ("0_KONTROL").GetComponent<mainKontrol3>().seviyeBitti = true;

				unlocked.SetActive (true);

			}
			// Deactivating the checkpoint stops further trigger calls for it.
			this.gameObject.SetActive (false);
		}
	}
		

	// Update is called once per frame
	void Update () {
	}

}

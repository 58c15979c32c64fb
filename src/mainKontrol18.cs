/*
 * Places a vehicle and its trailer at a saved stage when the kasalikamyon scene starts, and
 * returns to the main menu on request. Start fills three pose pairs, then reads the stored
 * asamayaGit stage. It moves the objects named ARAC and kamyontomrukKASA to that stage's pose and
 * swaps which engel obstacles are active. anaMenuyeGit restores the time scale, records the source
 * scene and loads anamenu.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class mainKontrol18 : MonoBehaviour {

	public Vector3 aracKonum_1;
	public Vector3 aracKonum_2;
	public Vector3 aracKonum_3;
	public bool seviyeBitti;
	public Vector3 aracYon_1;
	public Vector3 aracYon_2;
	public Vector3 aracYon_3;
	
	public Sprite normalzemin;
	public Sprite kirmizizemin;
	public GameObject zemin;
	
	public Vector3 tomrukKonum_1;
	public Vector3 tomrukKonum_2;
	public Vector3 tomrukKonum_3;
	public Vector3 tomrukYon_1;
	public Vector3 tomrukYon_2;
	public Vector3 tomrukYon_3;
	
	public GameObject engel1a;
	public GameObject engel1b;
	public GameObject engel2a;
	public GameObject engel2b;

	// Use this for initialization
	void Start () {
		
		// Only this scene overwrites the pose fields; in any other scene they keep their Inspector
		// values and nothing is moved.
		if (SceneManager.GetActiveScene().name == "kasalikamyon")
		{
			
			aracKonum_1=new Vector3(-217.56f,0.466296f,53.05f);
			aracYon_1 = new Vector3(0,360,0);
			tomrukKonum_1= new Vector3(-217.72f,-0.08f,51.0109f);
			// Euler angles outside 0 to 360, such as 540 or -450.272, are accepted as they are;
			// 540 gives the same heading as 180.
			tomrukYon_1 = new Vector3(0,540,0);
			
			aracKonum_2=new Vector3(-234.62f,0.466296f,37.88208f);
			aracYon_2 = new Vector3(0,-450.272f,0);
			tomrukKonum_2= new Vector3(-232.57f,-0.08f,37.7446f);
			tomrukYon_2 = new Vector3(0,-270.72f,0);
			
			aracKonum_3=new Vector3(-228.348f,0.466296f,72.2702f);
			aracYon_3 = new Vector3(0,89.067f,0);
			tomrukKonum_3 = new Vector3(-230.39f,-0.08f,72.4f);
			tomrukYon_3 = new Vector3(0,269.067f,0);
			
			// GetInt returns 0 for a missing key, so with no stored stage, or any value other than
			// 1 to 3, the vehicle and trailer stay where the scene places them.
			if (PlayerPrefs.GetInt("asamayaGit") == 1)
			{
		
				engel1b.SetActive(true);
				engel1a.SetActive(false);
				
				GameObject.Find("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
				GameObject.Find("kamyontomrukKASA").gameObject.transform.localPosition = tomrukKonum_1;
				GameObject.Find("kamyontomrukKASA").gameObject.transform.localEulerAngles = tomrukYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit") == 2)
			{
				
				engel1b.SetActive(false);
				engel1a.SetActive(true);
				engel2b.SetActive(true);
				engel2a.SetActive(false);
			    
				// GameObject.Find only returns active objects, so basari_kontrol_1 must still be
				// active in the scene when this runs.
				GameObject.Find("basari_kontrol_1").SetActive(false);
				
				GameObject.Find("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
				GameObject.Find("kamyontomrukKASA").gameObject.transform.localPosition = tomrukKonum_2;
				GameObject.Find("kamyontomrukKASA").gameObject.transform.localEulerAngles = tomrukYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit") == 3)
			{
				engel2b.SetActive(false);
				engel2a.SetActive(true);
				GameObject.Find("basari_kontrol_2").SetActive(false);
				
				GameObject.Find("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
				GameObject.Find("kamyontomrukKASA").gameObject.transform.localPosition = tomrukKonum_3;
				GameObject.Find("kamyontomrukKASA").gameObject.transform.localEulerAngles = tomrukYon_3;
			}
		}
	}
	
	public void anaMenuyeGit()
	{
		// Time.timeScale is global and survives scene loads, so it is set back to 1 before the
		// menu loads.
		Time.timeScale = 1f;
		// For this scene the stored value is kasalikamyondan, the scene name with dan appended.
		PlayerPrefs.SetString("nereden", SceneManager.GetActiveScene().name+"dan");

		Application.LoadLevel ("anamenu");
	}
	
	
	void Update () {
	}
}

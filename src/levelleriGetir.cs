/*
 * Serves the level buttons for one vehicle. Each button method starts a coroutine that checks the
 * button sprite and the saved progress, shows the loading text, stores the chosen level in
 * asamayaGit and loads the scene.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using System.Collections.Generic;


public class levelleriGetir : MonoBehaviour {
	private string aracadi;
	public GameObject loadingyazisi;

	// Use this for initialization
	void Start () {
		loadingyazisi.SetActive(false);
		// The tag is both the scene name passed to Application.LoadLevel and the prefix of the
		// progress key read as tag + "_durum".
		aracadi = tag;

	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void arac_1_seviye()
	{
		StartCoroutine ("ac1");
	}
	IEnumerator ac1()
	{
		if (GetComponent <Image> ().sprite.name == "level-aktif" || GetComponent <Image> ().sprite.name == "level-bitik") {
			loadingyazisi.SetActive(true);
				// The yield lets a frame pass after the loading text is shown, before the scene
				// load begins.
				yield return new WaitForSeconds (0.01f);
				print("olmadı");
				PlayerPrefs.SetInt ("asamayaGit", 1);
				Application.LoadLevel (aracadi);
			}
	}
	public void arac_2_seviye()
	{
		StartCoroutine ("ac2");
	}
	IEnumerator ac2()
	{
		print ("oldu");
		if (GetComponent <Image> ().sprite.name == "level-aktif" || GetComponent <Image> ().sprite.name == "level-bitik") {
			// Level 2 opens only when saved progress is at least 1; PlayerPrefs.GetInt returns 0
			// for a missing key, so without saved progress nothing happens.
			if (PlayerPrefs.GetInt (aracadi + "_durum") >=1) {
				loadingyazisi.SetActive(true);
				yield return new WaitForSeconds (0.01f);
				print ("3");
				PlayerPrefs.SetInt ("asamayaGit", 2);
				Application.LoadLevel (aracadi);

			} 
		}
	}
	public void arac_3_seviye()
	{
		StartCoroutine ("ac3");
	}
	IEnumerator ac3()
	{
		print ("oldu");
		if (GetComponent <Image> ().sprite.name == "level-aktif" || GetComponent <Image> ().sprite.name == "level-bitik") {
			if (PlayerPrefs.GetInt (aracadi + "_durum") >=2) {
				loadingyazisi.SetActive(true);
				yield return new WaitForSeconds (0.01f);
				print ("3");
				PlayerPrefs.SetInt ("asamayaGit", 3);
				Application.LoadLevel (aracadi);
				
			} 
		}
	}
}

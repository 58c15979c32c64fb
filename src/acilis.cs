using UnityEngine;
using System.Collections;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

public class acilis : MonoBehaviour {

	public acilis() {
	}

	// Use this for initialization
	void Start () {
		StartCoroutine("acil");

	}
	IEnumerator acil(){
		yield return new WaitForSeconds (1.0f);
		Application.LoadLevel ("anamenu");
	}
		
	// Update is called once per frame
	void Update () {
	
	}
}

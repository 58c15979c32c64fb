/*
 * Menu button handlers that reset the time scale to 1 and load the level selection scene, or load
 * the truck selection scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class baslat : MonoBehaviour {
	// Use this for initialization
	void Awake () {
	
	}

	public void basla(){
		Time.timeScale = 1f;
			Application.LoadLevel ("0-levelSecimi");
		
	}

	public void howtogoster (){
	}


	public void kamyonsecimsahnesiac ()
	{
			Application.LoadLevel ("kasaliKamyonSec");

	}
	public void butonlarigoster (){
	}

}

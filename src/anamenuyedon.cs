using UnityEngine;
using UnityEngine.SceneManagement;

public class anamenuyedon : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	public void anamenuyegit(){
		Time.timeScale = 1f;
		Application.LoadLevel ("anamenu");
	}


	public void yenidenBaslat(){
		SceneManager.LoadScene(SceneManager.GetActiveScene().name);
	}
}

using UnityEngine;
using UnityEngine.SceneManagement;

public class yenilesayfayi : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void yenilebakam()
	{
		Application.LoadLevel("Form");
	}
}

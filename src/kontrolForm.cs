using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class kontrolForm : MonoBehaviour {
	public GameObject terms;
	public GameObject onay;
	public GameObject form;

	// Use this for initialization
	void Start () {
		terms.SetActive (false);
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	public void termsac()
	{
		form.SetActive (false);
		terms.SetActive (true);
	}
	public void termskapa()
	{
		form.SetActive (true);
		terms.SetActive (false);
	}
}

using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class kelebekhiz : MonoBehaviour {

	public float hiz;
	// Use this for initialization
	void Start () {
		GetComponent <Animation>()["kelebek yol"].speed = hiz;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

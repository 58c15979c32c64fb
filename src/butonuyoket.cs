/*
 * Hides a one-time notice: uyariyoket saves the "uyarigordumu" flag as 1, and Start hides the
 * object whenever that saved flag is set.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class butonuyoket : MonoBehaviour
{
    // Use this for initialization
    void Start()
    {
      if (PlayerPrefs.GetInt ("uyarigordumu")==1)
        {
            gameObject.SetActive(false);
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    public void uyariyoket()
    {
        PlayerPrefs.SetInt("uyarigordumu", 1);
        this.gameObject.SetActive(false);
    }
}

/*
 * Runs the five-second start countdown: the sayac coroutine shows 5 to 1 a second apart with
 * beeps, then "GO!". It slows the camera while counting and starts the timer on "0_Canvas_zaman".
 * UpdateLevelTimer shows whole seconds within a minute.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class gerisayim : MonoBehaviour
{
    public AudioClip beep1;
    public AudioClip beep3;

    public float totalTime = 5;
 public   Text zaman_text;

    // Use this for initialization
    void Start()
    {



        StartCoroutine("sayac");
        totalTime = 5;
    }

    void FixedUpdate()
    {



    }



    public IEnumerator sayac()
    {

        zaman_text.enabled = true;
        zaman_text.text = ("5");

        // Near-zero smoothing holds the DriftCamera on "arabaKam" almost still until GO, when it
        // is raised to 1.5.
        GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().smoothing = 0.1f;
        yield return new WaitForSeconds(1f);

        zaman_text.text = ("4");
        // Needs an AudioSource on this object; beep1 marks each count and beep3 marks GO.
        GetComponent<AudioSource>().PlayOneShot(beep1, 1f);

         yield return new WaitForSeconds(1f);

        zaman_text.text = ("3");
        GetComponent<AudioSource>().PlayOneShot(beep1, 1f);

        yield return new WaitForSeconds(1f);
        GetComponent<AudioSource>().PlayOneShot(beep1, 1f);
        zaman_text.text = ("2");

        yield return new WaitForSeconds(1f);
        GetComponent<AudioSource>().PlayOneShot(beep1, 1f);
        zaman_text.text = ("1");

       

        yield return new WaitForSeconds(1f);
        GetComponent<AudioSource>().PlayOneShot(beep3, 1f);

        zaman_text.text = ("GO!");
           GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().smoothing = 1.5f;
        GameObject.Find("0_Canvas_zaman").GetComponent<zaman>().zamanaktifmi = true;

        yield return new WaitForSeconds(2f);
        zaman_text.enabled = false;
        GameObject.Find("gerisayim_zemin").SetActive(false);



    }
    public void UpdateLevelTimer(float totalSeconds)
    {
        int modSeconds;

       
        
        // Rounding can yield 60: 59.6 % 60 rounds to 60, which the check below shows as 0, while
        // 125.4 gives 5.4, shown as 5.
        modSeconds = Mathf.RoundToInt(totalSeconds % 60);

        if (modSeconds ==60) {
            modSeconds = 0;
        }

   
        zaman_text.text = modSeconds.ToString("0");
    }



}

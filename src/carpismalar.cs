/*
 * Reacts when this object hits something tagged "Park Araci": sparks play at the contact point and
 * tags are cleared for two seconds. Unless this is "0_KONTROL", a time penalty and warning sound
 * follow. Awake looks up the shared effect, timer canvas, sound and control objects. Start tags
 * the vehicle "ARAC", and the trailer in the two trailer scenes, so they count as hittable.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;


public class carpismalar : MonoBehaviour
{

    GameObject kontrol;
    public int yuzde;
    int yeniyuzde;
    int dokunmaSayisi;
    public GameObject aracnesne;
    Color32 kirmizi;
    public int artieksi;

    public AudioClip uyari1;
    public AudioSource audioSource2;

    public bool kritiknesne;
    public GameObject kasa;
    float say;
   public  float cezasuresi;

    public GameObject efekt1;
    public GameObject zaman_canvasi;


    private void Awake()
    {
        
        
        if (SceneManager.GetActiveScene().name == "anamenu")
        {
            // Disabling here keeps Start from running in the main menu, though the rest of Awake
            // still runs.
            GetComponent<carpismalar>().enabled = false;
        }
        efekt1 = GameObject.Find("efekt1");
        zaman_canvasi = GameObject.Find("0_Canvas_zaman");

        uyari1 = Resources.Load("kotu") as AudioClip;
        kontrol = GameObject.Find("0_KONTROL");
    
    }


    // Use this for initialization
    void Start()
    {

     

       
        if (SceneManager.GetActiveScene().name == "kasalikamyon")
        {
            kasa = GameObject.Find("kamyontomrukKASA");
            kasa.tag ="Park Araci";

        }
        if (SceneManager.GetActiveScene().name == "kasalitir")
        {
            kasa = GameObject.Find("tirkasa");
            kasa.tag = "Park Araci";

        }
        audioSource2 = kontrol.GetComponent<AudioSource>();

        efekt1.SetActive(false);
        efekt1.GetComponent<ParticleSystem>().Stop();

        aracnesne = GameObject.Find("ARAC");
        aracnesne.tag = "Park Araci";
        // Always 15, whatever the inspector holds.
        cezasuresi = 15;

        kontrol.GetComponent<AudioSource>().clip = uyari1;





    }
    void resetle()
    {
       
        say = 0;
    }

  public  void kotusesver()
    {
        Debug.Log("kotusesver");
        kontrol.GetComponent<mainKontrol3>().seskontrol = true;
        kontrol.GetComponent<AudioSource>().clip = uyari1;
        audioSource2.Play();
    }

   public IEnumerator carpmadurum2()
    {
        if (SceneManager.GetActiveScene().name == "kasalitir" || SceneManager.GetActiveScene().name == "kasalikamyon")
        {
            // With the tags cleared, hits on the vehicle or trailer fail the tag check in
            // OnCollisionEnter, so one impact adds at most one penalty per two seconds.
            kasa.tag = "Untagged";

        }
        aracnesne.tag = "Untagged";

        yield return new WaitForSeconds(2f);
        aracnesne.tag = "Park Araci";

        if (SceneManager.GetActiveScene().name == "kasalitir" || SceneManager.GetActiveScene().name == "kasalikamyon")
        {
             kasa.tag = "Park Araci";

        }

    }


    private void OnCollisionEnter(Collision carpan_nesne)
    {
        if (carpan_nesne.gameObject.tag == "Park Araci")
        {
            efekt1.SetActive(true);
            efekt1.transform.localPosition = carpan_nesne.contacts[0].point;
            efekt1.GetComponent<ParticleSystem>().Play();
            StartCoroutine("carpmadurum2");
            // The copy on "0_KONTROL" only shows sparks and pauses the tags; only other copies add
            // cezasuresi to the timer and play the sound.
            if (this.name != "0_KONTROL")
            {
                GameObject.Find("0_Canvas_zaman").GetComponent<zaman>().zamanCeza(cezasuresi);
                kotusesver();
            }

        }
    }
}

/*
 * Turns the attached Button into a time-extension control. Start finds the success menu and hooks
 * the click to showing the ad, and Update keeps the button clickable only while
 * Advertisement.IsReady reports the placement ready. For ShowResult.Finished, HandleShowResult
 * stops and levels the ARAC vehicle, releases the pedals and wheel brakes, adds 45 through
 * zaman.zamanEkle and resumes play; it only logs the other results. ShowAd runs the same sequence
 * with no ad; the click does not run it. Every step looks objects up by scene name, so those
 * objects must exist and be active whenever it runs.
 */
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

/// <summary>
/// RequireComponent makes Unity add a Button when this script is attached, so GetComponent in Start
/// normally succeeds; the null checks still cover a missing one.
/// </summary>
[RequireComponent(typeof(Button))]
public class reklamZaman : MonoBehaviour
{
    /// <summary>
    /// Cached once in Start; while null, neither the click hook nor the per-frame readiness toggle
    /// does anything.
    /// </summary>
    Button m_Button;
    /// <summary>
    /// Must carry a pedalKontrolleri component; its three methods are called with no null check.
    /// </summary>
    public GameObject pedallar;
    /// <summary>
    /// Placement name checked every frame in Update, so editing it in the Inspector changes which
    /// placement gates the button.
    /// </summary>
    public string placementId = "rewardedVideo";
    public GameObject menu;
    void Start()
    {
        // Overwrites any Inspector value for menu. GameObject.Find sees only active objects, so if
        // this canvas is inactive at Start, menu becomes null and the later SetActive call throws.
        menu = GameObject.Find("0_Canvas_basari");
        m_Button = GetComponent<Button> ();
        // Start runs once per instance, so the listener is added only once.
        if (m_Button)
            m_Button.onClick.AddListener (() => Advertisement.Show (placementId, new ShowOptions { resultCallback = HandleShowResult }));
    }

    void Update()
    {
        // Polled every frame, so the button's state follows placement readiness without any event
        // subscription.
        if (m_Button)
            m_Button.interactable = Advertisement.IsReady (placementId);
    }

   /// <summary>
   /// Applies the reward with no ad, in the same order as the Finished case of HandleShowResult;
   /// the click shows the ad instead.
   /// </summary>
   void ShowAd ()
    {
        GameObject.Find("ARAC").GetComponent<AudioSource>().enabled = true;
        menu.SetActive(false);
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().pause.SetActive(true);
        GameObject.Find("ARAC").GetComponent<Rigidbody>().velocity = new Vector3(0f,0f,0f);
                        // Keeps only the yaw. For example, angles (12, 90, -5) become (0, 90, 0),
                        // so the vehicle sits level while keeping its heading.
                        GameObject.Find("ARAC").GetComponent<Rigidbody>().transform.localEulerAngles = new Vector3(0f,GameObject.Find("ARAC").GetComponent<Rigidbody>().transform.localEulerAngles.y, 0f);
                        GameObject.Find("ARAC").GetComponent<Rigidbody>().angularDrag = 0f;
                        pedallar.GetComponent<pedalKontrolleri>().gazyok();
		pedallar.GetComponent<pedalKontrolleri>().frenyok();
		pedallar.GetComponent<pedalKontrolleri>().geriyok();
		// Cleared together with velocity, so no leftover spin or drift carries into resumed play.
		GameObject.Find("ARAC").GetComponent<Rigidbody>().angularVelocity = new Vector3(0f, 0f, 0f);
		// The three vehicle checks are independent. Every matching aracKontrol component has its
		// four wheel colliders' brake torque set to zero, and a vehicle with none of them keeps
		// its brakes.
		if(GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>() != null){
             GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcArka1.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcArka2.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcOnSag.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcOnSol.brakeTorque =0f;
						
		}
		if(GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>() != null){
		GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcArka1.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcArka2.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcOnSag.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcOnSol.brakeTorque =0f;
		}
		if(GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>() != null){
		GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcArka1.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcArka2.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcOnSag.brakeTorque =0f;
						GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcOnSol.brakeTorque =0f;
		}
        Debug.Log("Video completed - Offer a reward to the player");
        GameObject.Find("0_Canvas_zaman").GetComponent<zaman>().zamanEkle(45);
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().pedallar.SetActive(true);
        // Restores normal game speed, which resumes play.
        Time.timeScale = 1f;
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().menuaktifmi =false;
                        
        // Both zemin and normalzemin are read from the same mainKontrol3 component on 0_KONTROL.
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().zemin.GetComponent<Image>().sprite =GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().normalzemin;
        Debug.Log("izledi");
    }
    /// <summary>
    /// Finished repeats ShowAd's steps line for line, so any change to one must be mirrored in the
    /// other. Skipped and Failed only log, leaving the time, menu and vehicle unchanged.
    /// </summary>
    void HandleShowResult (ShowResult result)
    {
        switch (result)
        {
        case ShowResult.Finished:
            GameObject.Find("ARAC").GetComponent<AudioSource>().enabled = true;
                                menu.SetActive(false);
                                GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().pause.SetActive(true);
                GameObject.Find("ARAC").GetComponent<Rigidbody>().velocity = new Vector3(0f,0f,0f);
                                GameObject.Find("ARAC").GetComponent<Rigidbody>().transform.localEulerAngles = new Vector3(0f,GameObject.Find("ARAC").GetComponent<Rigidbody>().transform.localEulerAngles.y, 0f);
                                GameObject.Find("ARAC").GetComponent<Rigidbody>().angularDrag = 0f;
                                pedallar.GetComponent<pedalKontrolleri>().gazyok();
                pedallar.GetComponent<pedalKontrolleri>().frenyok();
                pedallar.GetComponent<pedalKontrolleri>().geriyok();
                        GameObject.Find("ARAC").GetComponent<Rigidbody>().angularVelocity = new Vector3(0f, 0f, 0f);
        if(GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>() != null){
             GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcArka1.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcArka2.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcOnSag.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_4teker>().wcOnSol.brakeTorque =0f;
                                                
        }
        if(GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>() != null){
        GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcArka1.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcArka2.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcOnSag.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_10teker>().wcOnSol.brakeTorque =0f;
        }
        if(GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>() != null){
        GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcArka1.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcArka2.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcOnSag.brakeTorque =0f;
                                                GameObject.Find("ARAC").GetComponent<aracKontrol_18teker>().wcOnSol.brakeTorque =0f;
        }
            Debug.Log("Video completed - Offer a reward to the player");
        GameObject.Find("0_Canvas_zaman").GetComponent<zaman>().zamanEkle(45);
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().pedallar.SetActive(true);
        Time.timeScale = 1f;
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().menuaktifmi =false;
                        
        GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().zemin.GetComponent<Image>().sprite =GameObject.Find("0_KONTROL").GetComponent<mainKontrol3>().normalzemin;
                        Debug.Log("izledi");
            break;
        case ShowResult.Skipped:
            Debug.LogWarning("Video was skipped - Do NOT reward the player");

            break;
        case ShowResult.Failed:
            Debug.LogError("Video failed to show");
            break;
        }
    }
}

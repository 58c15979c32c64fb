/*
 * Turns a button into a rewarded-ad offer in the vehicle selection screen. The button is enabled
 * only while the ad placement is ready. A click shows the ad. When it finishes, HandleShowResult
 * unlocks a vehicle chosen by which selection slot the camera currently shows. The unlock clears a
 * lock flag on the seviyeSecimKameraDongusu component of KONTROL and stores two state values in
 * PlayerPrefs. It then calls duzenle and kontrolet on that component and hides the button. Skipped
 * or failed results are only logged. ShowAd holds the same unlock with no ad; the click does not
 * run it.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;

/// <summary>
/// Unity adds a Button when this component is added, so GetComponent in Start finds one.
/// </summary>
[RequireComponent(typeof(Button))]
public class reklamArac : MonoBehaviour {
	
	Button m_Button;
	/// <summary>
	/// Public so the inspector can choose another placement; the same id gates the button in
	/// Update.
	/// </summary>
	public string placementId = "rewardedVideo";
	
	void Start ()
	{
		m_Button = GetComponent<Button>();
		// Registers the click handler once, and only if a button was found.
		if (m_Button) m_Button.onClick.AddListener(() => Advertisement.Show(placementId, new ShowOptions { resultCallback = HandleShowResult }));
	}
	
	void Update ()
	{
		// Polled every frame, so the button greys out whenever the placement isn't ready and
		// returns once it is.
		if (m_Button) m_Button.interactable = Advertisement.IsReady(placementId);
	}
	
	/// <summary>
	/// The unlock with no ad; the click shows the ad instead. It restores normal time scale, then
	/// compares the camera's konumNesne transform with each slot from konum2 to konum11 and unlocks
	/// the vehicle tied to the matching slot.
	/// </summary>
	void ShowAd ()
	{
		Debug.Log("Video completed - Offer a reward to the player");
		// Time scale is set back to 1 before any lookup, so it is restored even if a lookup below
		// throws.
		Time.timeScale = 1f;
		//Arabayı aç

		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum2){
			// Each slot sets one vehicle's saved state to 3 and the newly unlocked one's to 0. For
			// example, at konum3, minikamyon_kilit turns false, minibus_durum becomes 3 and
			// minikamyon_durum becomes 0.
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().minibus_kilit = false;
			PlayerPrefs.SetInt("hback_durum", 3);
			PlayerPrefs.SetInt("minibus_durum", 0);
		}
		// Every check looks up arabaKam and KONTROL by name again. Both objects must exist with
		// their DriftCamera and seviyeSecimKameraDongusu components and a non-null konumNesne, or
		// the click throws.
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum3){
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().minikamyon_kilit = false;
			Debug.Log("üçte");
			PlayerPrefs.SetInt("minibus_durum", 3);
			PlayerPrefs.SetInt("minikamyon_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum4){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().pickup_kilit = false;
			PlayerPrefs.SetInt("minikamyon_durum", 3);
			PlayerPrefs.SetInt("pickup_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum5){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().sedan_kilit = false;
			PlayerPrefs.SetInt("pickup_durum", 3);
			PlayerPrefs.SetInt("sedan_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum6){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().klasik_kilit = false;
			PlayerPrefs.SetInt("sedan_durum", 3);
			PlayerPrefs.SetInt("klasik_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum7){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().midibus_kilit = false;
			PlayerPrefs.SetInt("klasik_durum", 3);
			PlayerPrefs.SetInt("midibus_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum8){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kamyon_kilit = false;
			PlayerPrefs.SetInt("midibus_durum", 3);
			PlayerPrefs.SetInt("kamyon_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum9){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().tir_kilit = false;
			PlayerPrefs.SetInt("kamyon_durum", 3);
			PlayerPrefs.SetInt("tir_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum10){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kasalitir_kilit = false;
			PlayerPrefs.SetInt("tir_durum", 3);
			PlayerPrefs.SetInt("kasalitir_durum", 0);
		}
		if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum11){
			Debug.Log("dörtte");
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kasalikamyon_kilit = false;
			PlayerPrefs.SetInt("kasalitir_durum", 3);
			PlayerPrefs.SetInt("kasalikamyon_durum", 0);
		}
		// Both calls come after every flag and PlayerPrefs write, so they act on this click's
		// values. They still run when no slot matched and nothing changed.
		GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().duzenle();
		GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();

		// Deactivating the object also stops its Update polling, so the button cannot be clicked
		// again until something reactivates it.
		this.gameObject.SetActive (false);
	}
	
	/// <summary>
	/// Takes an ad result. Only Finished grants the unlock, applying the same slot table, refresh
	/// and hiding as ShowAd.
	/// </summary>
	void HandleShowResult (ShowResult result)
	{
		if (result == ShowResult.Finished)
		{
			Debug.Log("Video completed - Offer a reward to the player");
			// Yapacaklarımız:
			Time.timeScale = 1f;
			// Any change to the slot table must be made both here and in ShowAd, or the two unlock
			// paths will diverge.
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum2){
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().minibus_kilit = false;
				PlayerPrefs.SetInt("hback_durum", 3);
				PlayerPrefs.SetInt("minibus_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum3){
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().minikamyon_kilit = false;
				Debug.Log("üçte");
				PlayerPrefs.SetInt("minibus_durum", 3);
				PlayerPrefs.SetInt("minikamyon_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum4){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().pickup_kilit = false;
				PlayerPrefs.SetInt("minikamyon_durum", 3);
				PlayerPrefs.SetInt("pickup_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum5){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().sedan_kilit = false;
				PlayerPrefs.SetInt("pickup_durum", 3);
				PlayerPrefs.SetInt("sedan_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum6){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().klasik_kilit = false;
				PlayerPrefs.SetInt("sedan_durum", 3);
				PlayerPrefs.SetInt("klasik_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum7){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().midibus_kilit = false;
				PlayerPrefs.SetInt("klasik_durum", 3);
				PlayerPrefs.SetInt("midibus_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum8){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kamyon_kilit = false;
				PlayerPrefs.SetInt("midibus_durum", 3);
				PlayerPrefs.SetInt("kamyon_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum9){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().tir_kilit = false;
				PlayerPrefs.SetInt("kamyon_durum", 3);
				PlayerPrefs.SetInt("tir_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum10){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kasalitir_kilit = false;
				PlayerPrefs.SetInt("tir_durum", 3);
				PlayerPrefs.SetInt("kasalitir_durum", 0);
			}
			if(GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum11){
				Debug.Log("dörtte");
				GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kasalikamyon_kilit = false;
				PlayerPrefs.SetInt("kasalitir_durum", 3);
				PlayerPrefs.SetInt("kasalikamyon_durum", 0);
			}
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().duzenle();
			GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();

			this.gameObject.SetActive (false);
		}
		else if (result == ShowResult.Skipped)
		{
			// Skipped leaves locks, saved states, time scale and the button unchanged, so the
			// player can try again while the placement is ready.
			Debug.LogWarning("Video was skipped - Do NOT reward the player");
		}
		else if (result == ShowResult.Failed)
		{
			// A failed show is only logged; nothing is unlocked and the button stays active.
			Debug.LogError("Video failed to show");
		}
	}
}

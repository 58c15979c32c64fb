/*
 * Runs one level of a vehicle parking game: it shows and hides the pause, success, failure and
 * tutorial screens, and freezes or restores game time through Time.timeScale. It restarts the
 * scene at a saved stage, and it passes the player back to the menu scene. The stage number
 * travels between scene loads in the PlayerPrefs key "asamayaGit". yeniden and yeniden1 write it
 * just before reloading. Start reads it to pick a time limit for the zaman component, to place
 * ARAC and any attached body, and to set which obstacles and checkpoint objects are active. The
 * menu handlers all assume Start has already filled pedallar and pause.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;


/// <summary>
/// One instance is expected per level scene. sonraki looks up "0_KONTROL" and reads this component
/// from it, so the scene's controller object must carry that name.
/// </summary>
public class mainKontrol3 : MonoBehaviour {

	/// <summary>
	/// Panel shown by tutorialGoster while time is frozen, and hidden by tutorialKaybet.
	/// </summary>
	public GameObject tutorial;

	/// <summary>
	/// Start replaces any Inspector value with the result of GameObject.Find("0_pedallar"). Because
	/// Find only returns active objects, that object must be active when the scene opens.
	/// </summary>
	public GameObject pedallar;

	/// <summary>
	/// Start overwrites these start positions on every load in the scenes it knows, keyed by scene
	/// name. Slot 1, 2 or 3 is used when "asamayaGit" equals that number.
	/// </summary>
	public Vector3 aracKonum_1;
	public Vector3 aracKonum_2;
	public Vector3 aracKonum_3;
	/// <summary>
	/// Only the empty check at the end of sonraki reads this flag.
	/// </summary>
	public bool seviyeBitti=false;
	/// <summary>
	/// Local Euler angles paired with the same-numbered position. Only the Y (yaw) part is ever
	/// non-zero.
	/// </summary>
	public Vector3 aracYon_1;
	public Vector3 aracYon_2;
	public Vector3 aracYon_3;

	/// <summary>
	/// Obstacle pair whose active states mark the stage. Stage 1 turns engel1b on and engel1a off.
	/// Stage 2 reverses that. yeniden reads these states back to work out the current stage.
	/// </summary>
	public GameObject engel1a;
	public GameObject engel1b;

	/// <summary>
	/// Read only by yeniden1. A value of 1 restarts at stage 2 and a value of 2 restarts at stage
	/// 3. Any other value leaves the saved stage as it was.
	/// </summary>
	public int basardino =0 ;
	/// <summary>
	/// Second obstacle pair. Stage 2 turns engel2b on and engel2a off, and stage 3 reverses that.
	/// </summary>
	public GameObject engel2a;
	public GameObject engel2b;

	/// <summary>
	/// The fail screen puts kirmizizemin on zemin's Image. Every other menu handler puts
	/// normalzemin back, so the red look does not carry over.
	/// </summary>
	public Sprite normalzemin;
	public Sprite kirmizizemin;

	public GameObject zemin;


	/// <summary>
	/// The three menu buttons are switched so that exactly one shows: btn_sonraki after success,
	/// btn_devam when paused, and btn_reklamizle after failure.
	/// </summary>
	public GameObject btn_devam;
	public GameObject btn_reklamizle;
	public GameObject btn_sonraki;
	public GameObject siyahzemin;
	public GameObject cnv_menu;
	public GameObject zamannesne;
	/// <summary>
	/// Time limit in whatever unit the zaman component's totalTime uses. Start sets it per scene
	/// and stage. If the stage key is not 1 to 3, the Inspector value is kept.
	/// </summary>
	public float sure;
	/// <summary>
	/// Set to true by basardi and durdur and to false by devamet. fail does not change it.
	/// </summary>
	public bool menuaktifmi=false;

	public GameObject pause;
	/// <summary>
	/// Holds the active scene name, set in Start.
	/// </summary>
	public string aracadi;


	/// <summary>
	/// Positions and angles for the object attached to the vehicle. Only the kasalikamyon scene
	/// ("kamyontomrukKASA") and the kasalitir scene ("tirkasa") fill and use them.
	/// </summary>
	public Vector3 tomrukKonum_1;
	public Vector3 tomrukKonum_2;
	public Vector3 tomrukKonum_3;
	public Vector3 tomrukYon_1;
	public Vector3 tomrukYon_2;
	public Vector3 tomrukYon_3;

	//ses
	public bool seskontrol;
	/// <summary>
	/// Start always replaces this with Resources.Load("fail"). The "as" cast yields null if that
	/// asset is missing or is not an AudioClip.
	/// </summary>
	public AudioClip basaramadi_ses;


    /// <summary>
    /// Success screen. It matches durdur except that the next button replaces the continue button,
    /// so the only ways forward are sonraki or the menu.
    /// </summary>
    public void basardi()
	{
		// Turns off the vehicle's AudioSource component. Setting Time.timeScale alone would not
		// silence audio that is already playing.
		GameObject.Find ("ARAC").GetComponent<AudioSource>().enabled=false;
		pedallar.SetActive (false);
		menuaktifmi = true;
		cnv_menu.SetActive (true);
		pause.SetActive (false);
		btn_reklamizle.SetActive (false);
		btn_devam.SetActive (false);
		btn_sonraki.SetActive (true);
		zemin.GetComponent<Image> ().sprite = normalzemin;
		// A timeScale of 0 stops physics and scaled time so the car and timer freeze, while UI
		// input keeps working.
		Time.timeScale=0f;
		zemin.SetActive (false);
		siyahzemin.SetActive (true);
	}
	/// <summary>
	/// Pause screen. It shows the menu canvas with only the continue button, swaps zemin for
	/// siyahzemin and freezes time. devamet undoes each of these steps.
	/// </summary>
	public void durdur()
	{
		GameObject.Find ("ARAC").GetComponent<AudioSource>().enabled=false;
		pedallar.SetActive (false);
		menuaktifmi = true;
		cnv_menu.SetActive (true);
		pause.SetActive (false);
		btn_reklamizle.SetActive (false);
		btn_devam.SetActive (true);
		btn_sonraki.SetActive (false);
		zemin.GetComponent<Image> ().sprite = normalzemin;
		Time.timeScale=0f;
		zemin.SetActive (false);
		siyahzemin.SetActive (true);
	}
	/// <summary>
	/// Reverses durdur and basardi: it restores time, the vehicle sound, the pedals and the pause
	/// button, and hides the menu.
	/// </summary>
	public void devamet()
	{
		// Time is restored first. timeScale is global, and leaving it at 0 would keep the whole
		// game frozen.
		Time.timeScale=1f;
		GameObject.Find ("ARAC").GetComponent<AudioSource>().enabled=true;
		pedallar.SetActive (true);
		pause.SetActive (true);
		menuaktifmi = false;
		cnv_menu.SetActive (false);
		zemin.GetComponent<Image> ().sprite = normalzemin;
		zemin.SetActive (true);
		siyahzemin.SetActive (false);
		}
	/// <summary>
	/// Freezes time behind the tutorial. Start calls this only in the "hback" scene, after muting
	/// ARAC, and tutorialKaybet reverses both steps.
	/// </summary>
	public void tutorialGoster()
	{
		tutorial.SetActive (true);
		Time.timeScale = 0f;
	}
	/// <summary>
	/// ARAC must still be active here, because GameObject.Find skips inactive objects and the
	/// following GetComponent would then throw.
	/// </summary>
	public void tutorialKaybet()
	{
		GameObject.Find ("ARAC").GetComponent<AudioSource>().enabled=true;
		tutorial.SetActive (false);
		Time.timeScale = 1f;
	}
	/// <summary>
	/// Failure screen. It plays the fail clip on this object's own AudioSource and shows only the
	/// btn_reklamizle button. Unlike basardi and durdur, it does not touch cnv_menu, siyahzemin or
	/// menuaktifmi.
	/// </summary>
	public void fail()
	{
		// At a pitch of 1.5 the clip plays one and a half times faster and higher. It still plays
		// at the 0.2 volume set in Start, because AudioSource playback ignores timeScale.
		GetComponent<AudioSource> ().pitch = 1.5f;
		GetComponent<AudioSource> ().clip = basaramadi_ses;
		GetComponent<AudioSource>().Play();
		GameObject.Find ("ARAC").GetComponent<AudioSource>().enabled=false;
		pedallar.SetActive (false);
		pause.SetActive (false);
		btn_reklamizle.SetActive (true);
		btn_devam.SetActive (false);
		btn_sonraki.SetActive (false);
		// The red background marks failure. The next call to basardi, durdur or devamet swaps it
		// back to normalzemin.
		zemin.GetComponent<Image> ().sprite = kirmizizemin;
		Time.timeScale=0f;
	}
	/// <summary>
	/// Restarts the scene at the stage inferred from the obstacle states. For example, after Start
	/// ran stage 2 (engel1a on, engel1b off, engel2b on, engel2a off), the second check writes 2
	/// and the third check fails. If no check matches, the key keeps its previous value.
	/// </summary>
	public void yeniden()
	{
		
		// The checks are not exclusive and run in order, so a later match overwrites an earlier
		// one. With engel1a on, engel1b off and engel2a on, the key ends at 3 rather than 2.
		if (engel1a.activeSelf == false && engel1b.activeSelf == true) {
			PlayerPrefs.SetInt ("asamayaGit", 1);
		}
		if (engel1a.activeSelf == true && engel1b.activeSelf == false) {
			PlayerPrefs.SetInt ("asamayaGit", 2);
		}
		// Stage 3 in Start only changes the engel2 pair, so this check alone tells stage 3 apart
		// from stage 2.
		if (engel2a.activeSelf == true && engel2b.activeSelf == false) {
			PlayerPrefs.SetInt ("asamayaGit", 3);
		}

		// timeScale is reset before the load because it carries over into the reloaded scene,
		// which would otherwise start frozen.
		Time.timeScale=1f;
		Application.LoadLevel (Application.loadedLevel);
	}
		
	/// <summary>
	/// Advances to the stage after the one counted in basardino, then reloads the current scene.
	/// Start then reads the new key. For example, basardino 1 gives "asamayaGit" 2, and Start
	/// places ARAC at aracKonum_2 with stage-2 obstacles.
	/// </summary>
	public void yeniden1()
	{

		// The two checks test different values, so at most one writes.
		if (basardino ==2) {
			PlayerPrefs.SetInt ("asamayaGit", 3);
		}
		if (basardino == 1) {
			PlayerPrefs.SetInt ("asamayaGit", 2);
		}
		Time.timeScale=1f;
		Application.LoadLevel (Application.loadedLevel);
	}
	/// <summary>
	/// Next-button handler. For each known scene it reads that scene's "&lt;scene&gt;_durum" value.
	/// A value of 1 or 2 calls yeniden1 to replay the same scene at a later stage, and 3 stores
	/// "nereden" and loads "anamenu". For example, in "pickup" with pickup_durum 3, "nereden"
	/// becomes "sedandan".
	/// </summary>
	public void sonraki()
	{
		//sonraki 
		Time.timeScale=1f;

		// The menu is hidden and the controls shown first, so the screen is usable if no branch
		// below loads a scene (for example, a durum of 0 or an unlisted scene).
		cnv_menu.SetActive (false);
		pedallar.SetActive (true);
		pause.SetActive (true);
		// Only one scene-name block can match. Within it, only one durum value can match, so at
		// most one load is requested.
		if (SceneManager.GetActiveScene().name =="hback")
		{
			if (PlayerPrefs.GetInt ("hback_durum") == 1) {
				yeniden1 ();
				}

			if (PlayerPrefs.GetInt ("hback_durum") == 2) {
				yeniden1 ();
				}

			// Stage 3 is treated as the last stage. "nereden" receives a fixed string ending in
			// "dan", which the "anamenu" scene can read when it loads.
			if (PlayerPrefs.GetInt ("hback_durum") == 3) {

				PlayerPrefs.SetString ("nereden", "minibusdan");
			Application.LoadLevel ("anamenu");
				}
		}
				
		if (SceneManager.GetActiveScene().name == "minibus") {
				if (PlayerPrefs.GetInt ("minibus_durum") == 1) {
					yeniden1 ();
				}
					
				if (PlayerPrefs.GetInt ("minibus_durum") == 2) {
				yeniden1 ();
				}
					
				if(PlayerPrefs.GetInt("minibus_durum") == 3)
			{
					PlayerPrefs.SetString ("nereden", "minikamyondan");
			Application.LoadLevel ("anamenu");
				}
		}
		if (SceneManager.GetActiveScene().name == "minikamyon") 
		{
			if (PlayerPrefs.GetInt ("minikamyon_durum") == 1) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt ("minikamyon_durum") == 2) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt ("minikamyon_durum") == 3) {
				PlayerPrefs.SetString ("nereden", "pickupdan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "pickup") 
		{
			if (PlayerPrefs.GetInt("pickup_durum") == 1) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("pickup_durum") == 2) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("pickup_durum") == 3) {
				PlayerPrefs.SetString ("nereden", "sedandan");
			Application.LoadLevel ("anamenu");
			}
		}


		if (SceneManager.GetActiveScene().name == "sedan") 
		{
			if (PlayerPrefs.GetInt("sedan_durum") == 1) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("sedan_durum") == 2) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("sedan_durum") == 3) {
				PlayerPrefs.SetString ("nereden", "klasikdan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "klasik") 
		{
			if (PlayerPrefs.GetInt("klasik_durum") == 1) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("klasik_durum") == 2) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("klasik_durum") == 3) {
				PlayerPrefs.SetString ("nereden", "midibusdan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "midibus") 
		{
			if (PlayerPrefs.GetInt("midibus_durum") == 1) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("midibus_durum") == 2) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("midibus_durum") == 3) {
				PlayerPrefs.SetString ("nereden", "kamyondan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "kamyon") 
		{
			if (PlayerPrefs.GetInt("kamyon_durum") == 1) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("kamyon_durum") == 2) {
				yeniden1 ();
			}

			if (PlayerPrefs.GetInt("kamyon_durum") == 3) {
				PlayerPrefs.SetString ("nereden", "tirdan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "tir") 
		{
			if (PlayerPrefs.GetInt("tir_durum") == 1) {
					yeniden1 ();

			}

			if (PlayerPrefs.GetInt("tir_durum") == 2) {
					yeniden1 ();
			}

			if (PlayerPrefs.GetInt("tir_durum") == 3) {
					PlayerPrefs.SetString ("nereden", "kasalitirdan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "kasalitir") 
		{
			if (PlayerPrefs.GetInt("kasalitir_durum") == 1) {
					yeniden1 ();
			}

			if (PlayerPrefs.GetInt("kasalitir_durum") == 2) {
					yeniden1 ();
			}

			if (PlayerPrefs.GetInt("kasalitir_durum") == 3) {
					PlayerPrefs.SetString ("nereden", "kasalikamyondan");
			Application.LoadLevel ("anamenu");
			}
		}
		if (SceneManager.GetActiveScene().name == "kasalikamyon") 
		{
			if (PlayerPrefs.GetInt ("kasalikamyon_durum") == 1) {
				yeniden1 ();
				}

			if (PlayerPrefs.GetInt ("kasalikamyon_durum") == 2) {
				yeniden1 ();
				}

			if (PlayerPrefs.GetInt ("kasalikamyon_durum") == 3) {
					PlayerPrefs.SetString ("nereden", "kasalikamyondan");
			Application.LoadLevel ("anamenu");
			}
		}
		// GameObject.Find("0_KONTROL") must return an active object carrying this component, or
		// this line throws.
		if (GameObject.Find ("0_KONTROL").GetComponent<mainKontrol3> ().seviyeBitti == true) 
		{

		}
		return;
	}
	/// <summary>
	/// Start sets up the level in a fixed order: tutorial (hback only), UI references, time limit,
	/// and finally placement. The placement blocks run last because their GameObject.Find calls
	/// need ARAC and the checkpoint objects still active. With "asamayaGit" missing,
	/// PlayerPrefs.GetInt returns 0, so no time or placement branch runs and the scene's own layout
	/// stands.
	/// </summary>
	void Start()
	{

		// The tutorial is shown before the rest of the setup, so time is already frozen when the
		// level is built. tutorialKaybet later turns the vehicle sound back on.
		if (SceneManager.GetActiveScene ().name == "hback") {
			GameObject.Find ("ARAC").GetComponent<AudioSource> ().enabled = false;
			tutorialGoster ();
		}		
			// This object's AudioSource only ever plays the fail clip, so this sets that clip's
			// volume.
			GetComponent<AudioSource> ().volume = 0.2f;
		basaramadi_ses = Resources.Load ("fail") as AudioClip;
			aracadi = SceneManager.GetActiveScene().name;
			// These lookups replace Inspector references. pedallar and pause are then forced
			// active, and the menu canvas is forced hidden, whatever state the scene was saved in.
			pedallar = GameObject.Find ("0_pedallar");
			pedallar.SetActive (true);
			zamannesne = GameObject.Find ("0_Canvas_zaman");
			cnv_menu.SetActive (false);
			pause = GameObject.Find ("Canvas_pause");
			pause.SetActive (true);

		// Each scene has three time limits, one per stage. For example, in "pickup" with
		// "asamayaGit" 2, sure becomes 100.
		if (SceneManager.GetActiveScene ().name == "hback") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 135;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 180;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 180;
			}
		}
		if (SceneManager.GetActiveScene ().name == "minibus") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 105;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 165;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 165;
			}
		}
		if (SceneManager.GetActiveScene ().name == "minikamyon") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 100;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 100;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 165;
			}
		}
		if (SceneManager.GetActiveScene ().name == "pickup") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 95;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 100;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 110;
			}
		}

		if (SceneManager.GetActiveScene ().name == "sedan") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 130;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 140;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 105;
			}
		}

		if (SceneManager.GetActiveScene ().name == "klasik") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 140;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 125;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 115;
			}
		}


		if (SceneManager.GetActiveScene ().name == "midibus") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 110;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 120;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 115;
			}
		}
		if (SceneManager.GetActiveScene ().name == "kamyon") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 190;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 100;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 100;
			}
		}


		if (SceneManager.GetActiveScene ().name == "tir") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 115;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 100;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 195;
			}
		}


		if (SceneManager.GetActiveScene ().name == "kasalitir") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 220;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 130;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 135;
			}
		}


		if (SceneManager.GetActiveScene ().name == "kasalikamyon") {
			if (PlayerPrefs.GetInt("asamayaGit")==1) 
			{
				sure = 110;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				sure = 120;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				sure = 200;
			}
		}

			// The chosen limit is handed to the zaman component on "0_Canvas_zaman". This object
			// never reads it back.
			zamannesne.GetComponent<zaman> ().totalTime = sure;

		// kasalikamyon and kasalitir move two objects per stage: ARAC and an attached body. The
		// other scenes move only ARAC.
		if (SceneManager.GetActiveScene ().name == "kasalikamyon") {
			aracKonum_1 = new Vector3 (-217.56f, 0.466296f, 53.05f);
			aracYon_1 = new Vector3 (0, 360f, 0);

			tomrukKonum_1 = new Vector3 (-217.72f, -0.08f, 51.0109f);
			// Yaws above 360 or below 0 give the same rotation as their value modulo 360. For
			// example, 540 acts as 180 and -450.272 acts as 269.728.
			tomrukYon_1 = new Vector3 (0, 540f, 0f);

		//Eşik 1

			aracKonum_2 = new Vector3 (-234.62f, 0.466296f, 37.88208f);
			aracYon_2 = new Vector3 (0, -450.272f, 0f);

			tomrukKonum_2 = new Vector3 (-232.57f, -0.08f, 37.7446f);
			tomrukYon_2 = new Vector3 (0, -270.72f, 0f);

		aracKonum_3 = new Vector3 (-228.348f, 0.466296f, 72.2702f);
		aracYon_3 = new Vector3 (0, 89.067f, 0f);

		tomrukKonum_3 = new Vector3 (-230.39f, -0.08f, 72.4f);
		tomrukYon_3 = new Vector3 (0, 269.067f, 0f);




		// The stage-1 branch only sets the first obstacle pair. The engel2 pair keeps its scene
		// state.
		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;

					// The position is local, so it is relative to the object's parent if it has
					// one.
					GameObject.Find ("kamyontomrukKASA").gameObject.transform.localPosition = tomrukKonum_1;
					GameObject.Find ("kamyontomrukKASA").gameObject.transform.localEulerAngles = tomrukYon_1;

		}
		// Stage 2 marks stage 1 as passed: the engel1 pair is reversed and basari_kontrol_1 is
		// switched off. The Find call on that object throws if it is already inactive.
		if (PlayerPrefs.GetInt("asamayaGit")==2) 
		{
			engel1b.SetActive (false);
			engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;

					GameObject.Find ("kamyontomrukKASA").gameObject.transform.localPosition = tomrukKonum_2;
					GameObject.Find ("kamyontomrukKASA").gameObject.transform.localEulerAngles = tomrukYon_2;

		}
		// Stage 3 sets only the engel2 pair and basari_kontrol_2, which yeniden then reads as
		// stage 3.
		if (PlayerPrefs.GetInt("asamayaGit")==3) 
		{
			engel2b.SetActive (false);
			engel2a.SetActive (true);
			GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;

					GameObject.Find ("kamyontomrukKASA").gameObject.transform.localPosition = tomrukKonum_3;
					GameObject.Find ("kamyontomrukKASA").gameObject.transform.localEulerAngles = tomrukYon_3;

		}

		}

		// In this scene each tirkasa yaw is the ARAC yaw minus 180. For example, 90 pairs with
		// -90, and 170.894 pairs with -9.106.
		if (SceneManager.GetActiveScene ().name == "kasalitir") {
			aracKonum_1 = new Vector3 (-237.28f, 0.933f, 99.6f);
			aracYon_1 = new Vector3 (0f, 90f, 0f);
			tomrukKonum_1 = new Vector3 (-236.17f, -0.076f, 100.095f);
			tomrukYon_1 = new Vector3 (0f, -90, 0f);

			aracKonum_2 = new Vector3 (-241.66f, 0.633f, 65.15f);
			aracYon_2 = new Vector3 (0f, 180.36f, 0f);
			tomrukKonum_2 = new Vector3 (-241.171f, -0.376f, 64.03688f);
			tomrukYon_2 = new Vector3 (0f, 0.36f, 0f);

		aracKonum_3 = new Vector3 (-307.36f, 0.633f, 54.32f);
		aracYon_3 = new Vector3 (0, 170.894f, 0f);

		tomrukKonum_3 = new Vector3 (-306.695f, -0.376f, 53.30232f);
		tomrukYon_3 = new Vector3 (0f, -9.106f, 0f);


		// These branches follow the same stage rules as the kasalikamyon block above, but move
		// "tirkasa" instead of "kamyontomrukKASA".
		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;

				GameObject.Find ("tirkasa").gameObject.transform.localPosition = tomrukKonum_1;
				GameObject.Find ("tirkasa").gameObject.transform.localEulerAngles = tomrukYon_1;

		}
		if (PlayerPrefs.GetInt("asamayaGit")==2) 
		{
			engel1b.SetActive (false);
			engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;

				GameObject.Find ("tirkasa").gameObject.transform.localPosition = tomrukKonum_2;
				GameObject.Find ("tirkasa").gameObject.transform.localEulerAngles = tomrukYon_2;

		}
		if (PlayerPrefs.GetInt("asamayaGit")==3) 
		{
			engel2b.SetActive (false);
			engel2a.SetActive (true);
			GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;

				GameObject.Find ("tirkasa").gameObject.transform.localPosition = tomrukKonum_3;
				GameObject.Find ("tirkasa").gameObject.transform.localEulerAngles = tomrukYon_3;

		}

		}

		// The remaining scenes share one pattern: three ARAC positions and yaws, then the same
		// stage branches that toggle the obstacles and checkpoints. Only the numbers and Debug.Log
		// lines differ from scene to scene.
		if (SceneManager.GetActiveScene ().name == "hback") {

			Debug.Log ("hback açıldı");
			//bolum 1 
			aracKonum_1 = new Vector3 (-227.075f, 0.333f, -84.947f);
			aracYon_1 = new Vector3 (0, 360f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-206.64f, 0.333f, -51.16f);
			aracYon_2 = new Vector3 (0, 180f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-211.52f, 0.333f, -38.528f);
			aracYon_3 = new Vector3 (0, 90f, 0f);




		// Only one of the three branches can run, because each compares the same saved value
		// against a different number.
		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
			Debug.Log ("asamaya git 1de");
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				Debug.Log ("asamaya git 2de");
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				Debug.Log ("asamaya git 3de");
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}

		if (SceneManager.GetActiveScene ().name == "minibus") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-28.484f, 0.807f, 112.84f);
			aracYon_1 = new Vector3 (0, -360f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-47.0699f, 0.807f, 124.6802f);
			aracYon_2 = new Vector3 (0, -270f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-38.918f, 0.807f, 156.6135f);
			aracYon_3 = new Vector3 (0, -270f, 0f);




		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
			Debug.Log ("asamaya git 1de");
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				Debug.Log ("asamaya git 2de");
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				Debug.Log ("asamaya git 3de");
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}
		if (SceneManager.GetActiveScene ().name == "minikamyon") {
			//bolum 1 
			aracKonum_1 = new Vector3 (64.86f, 0.182f, 223.25f);
			aracYon_1 = new Vector3 (0, 90f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (54.98f, 0.182f, 226.73f);
			aracYon_2 = new Vector3 (0, -80.22f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (43.39f, 0.182f, 234.11f);
			aracYon_3 = new Vector3 (0, -270f, 0f);




		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
			Debug.Log ("asamaya git 1de");
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				Debug.Log ("asamaya git 2de");
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				Debug.Log ("asamaya git 3de");
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}

		if (SceneManager.GetActiveScene ().name == "pickup") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-75.788f, 0.315f, 225.41f);
			aracYon_1 = new Vector3 (0, 90f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-73.85f, 0.315f, 260.08f);
			aracYon_2 = new Vector3 (0, 270f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-39.11f, 0.315f, 268.67f);
			aracYon_3 = new Vector3 (0, 221f, 0f);




		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
			Debug.Log ("asamaya git 1de");
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				Debug.Log ("asamaya git 2de");
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				Debug.Log ("asamaya git 3de");
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}

		if (SceneManager.GetActiveScene ().name == "sedan") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-60.67f, 0.43f, 242.72f);
			aracYon_1 = new Vector3 (0, -90f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-50.907f, 0.43f, 235.8652f);
			aracYon_2 = new Vector3 (0, -90f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-49.26f, 0.43f, 267.41f);
			aracYon_3 = new Vector3 (0, 0f, 0f);




		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
			Debug.Log ("asamaya git 1de");
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				Debug.Log ("asamaya git 2de");
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				Debug.Log ("asamaya git 3de");
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}
		if (SceneManager.GetActiveScene ().name == "klasik") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-47.894f, 0.062f, 282.83f);
			aracYon_1 = new Vector3 (0, 180f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-34.176f, 0.062f, 263.504f);
			aracYon_2 = new Vector3 (0, 271f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-77.8564f, 0.062f, 280.5356f);
			aracYon_3 = new Vector3 (0, 270f, 0f);




		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
			Debug.Log ("asamaya git 1de");
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);

				Debug.Log ("asamaya git 2de");
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				Debug.Log ("asamaya git 3de");
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}
		// No Debug.Log calls in this block. The stage logic is otherwise identical to the blocks
		// above.
		if (SceneManager.GetActiveScene ().name == "midibus") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-301.28f, 0.533f, 26.06f);
			aracYon_1 = new Vector3 (0, -360f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-218.086f, 0.533f, 57.92f);
			aracYon_2 = new Vector3 (0, -360f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-269.24f, 0.533f, 112.03f);
			aracYon_3 = new Vector3 (0, -453f, 0);


		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}

		if (SceneManager.GetActiveScene ().name == "kamyon") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-156.2f, 0.41f, 290.75f);
			// A yaw of -450 gives the same rotation as 270.
			aracYon_1 = new Vector3 (0, -450f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-148.581f, 0.41f, 323.553f);
			aracYon_2 = new Vector3 (0, -490.712f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-144.88f, 0.41f, 307.36f);
			aracYon_3 = new Vector3 (0, -452.311f, 0);


		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}

		// A "tir" value in the stage key selects positions exactly as in the other single-object
		// scenes.
		if (SceneManager.GetActiveScene ().name == "tir") {
			//bolum 1 
			aracKonum_1 = new Vector3 (-274.075f, 0.933f, 69.929f);
			aracYon_1 = new Vector3 (0, 0f, 0);
			//bolum 2 
			aracKonum_2 = new Vector3 (-261.016f, 0.933f, 80.688f);
			aracYon_2 = new Vector3 (0, -180.799f, 0f);
			//bolum 3 

			aracKonum_3 = new Vector3 (-262.374f, 0.933f, 105.5153f);
			aracYon_3 = new Vector3 (0, -270f, 0);


		if (PlayerPrefs.GetInt("asamayaGit")==1) 
		{
			engel1b.SetActive (true);
			engel1a.SetActive (false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_1;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_1;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==2) 
			{
				engel1b.SetActive (false);
				engel1a.SetActive (true);
				engel2b.SetActive (true);
				engel2a.SetActive (false);
				GameObject.Find ("basari_kontrol_1").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_2;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_2;
			}
			if (PlayerPrefs.GetInt("asamayaGit")==3) 
			{
				engel2b.SetActive (false);
				engel2a.SetActive (true);
				GameObject.Find ("basari_kontrol_2").SetActive(false);
				GameObject.Find ("ARAC").gameObject.transform.localPosition = aracKonum_3;
				GameObject.Find ("ARAC").gameObject.transform.localEulerAngles = aracYon_3;
			}

		}
		}

		void Update()
		{
		}
	/// <summary>
	/// Leaves for the "anamenu" scene from any level. timeScale is reset first because it persists
	/// across scene loads, and a frozen pause menu would otherwise freeze the menu scene.
	/// </summary>
	public void anaMenuyeGit()
	{
		Time.timeScale = 1f;
		// The value is the scene name plus "dan". For example, "sedan" gives "sedandan", which is
		// the same string sonraki writes when finishing "pickup".
		PlayerPrefs.SetString ("nereden", SceneManager.GetActiveScene().name + "dan");
		Application.LoadLevel ("anamenu");
	}
	}

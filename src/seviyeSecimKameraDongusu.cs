/*
 * Drives a vehicle-selection screen that steps through eleven slots. It reads saved progress from
 * PlayerPrefs to decide which vehicles are locked and how each vehicle's three level icons look.
 * Start derives the lock flags, restores the slot index durum from the saved key nereyeGitsin,
 * then calls kontrolet and duzenle. sonraki and onceki move durum by one within 1 to 11 and call
 * kontrolet, which hands that slot's konum and target transforms to the camera's
 * DriftCamera_normal component and updates the play button, the ad-watch object, the stars and the
 * difficulty label. duzenle reads only PlayerPrefs, never durum, and sets the icon sprites.
 */
using UnityEngine;
using UnityEngine.UI;

public class seviyeSecimKameraDongusu : MonoBehaviour
{
    /// <summary>
    /// sonraki puts sonrakidurdu on the next button and oncekidurdu on the previous button after
    /// every press of next.
    /// </summary>
    public Sprite sonrakidurdu;
    public Sprite oncekidurdu;
    /// <summary>
    /// kontrolet shows playkilit on btn_play for a slot whose vehicle is locked, and playaktif once
    /// that vehicle can be played.
    /// </summary>
    public Sprite playkilit;
    public Sprite playaktif;
    /// <summary>
    /// kontrolet turns this object on only when the selected slot's vehicle is locked and, from
    /// slot 3 on, the vehicle of the slot before it is unlocked; every other case it handles hides
    /// it.
    /// </summary>
    public GameObject reklam_izleac;
    public GameObject btn_play;
    public Text uyari;
    public GameObject seviye_hback;
    public GameObject seviye_minibus;
    public GameObject seviye_minikamyon;
    public GameObject seviye_pickup;
    public GameObject seviye_sedan;
    public GameObject seviye_klasik;
    public GameObject seviye_midibus;
    public GameObject seviye_kamyon;
    public GameObject seviye_tir;
    public GameObject seviye_kasalitir;
    public GameObject seviye_kasalikamyon;
    /// <summary>
    /// Lock flags for slots 2 to 11, in slot order. Each starts true and is cleared in Start when
    /// the vehicle before it in the chain has saved progress 3; nothing in this class sets one back
    /// to true.
    /// </summary>
    public bool minibus_kilit = true;
    public bool minikamyon_kilit = true;
    public bool pickup_kilit = true;
    public bool sedan_kilit = true;
    public bool klasik_kilit = true;
    public bool midibus_kilit = true;
    public bool kamyon_kilit = true;
    public bool tir_kilit = true;
    public bool kasalitir_kilit = true;
    public bool kasalikamyon_kilit = true;
    /// <summary>
    /// The hatchback is slot 1 and heads the chain, so it starts unlocked; Start never changes this
    /// flag and kontrolet never reads it.
    /// </summary>
    public bool hback_kilit = false;
    /// <summary>
    /// Both buttons must carry yanson_yeni and Image components, because sonraki fetches both on
    /// each call and would throw on a missing one.
    /// </summary>
    public GameObject sonrakibuton;
    public GameObject oncekibuton;
    /// <summary>
    /// Difficulty label that kontrolet rewrites for each slot.
    /// </summary>
    public Text zorluk;
    /// <summary>
    /// Five star images that kontrolet fills with yildizaktif, yildizyarim or yildizpasif to show
    /// the slot's rating in half-star steps.
    /// </summary>
    public Image yildiz_1;
    public Image yildiz_2;
    public Image yildiz_3;
    public Image yildiz_4;
    public Image yildiz_5;
    public Sprite yildizaktif;
    public Sprite yildizpasif;
    public Sprite yildizyarim;
    /// <summary>
    /// Level icon sprites chosen by duzenle: levelbitti for a completed level, levelaktif for the
    /// first level after the completed ones, levelpasif for levels beyond that.
    /// </summary>
    public Sprite levelaktif;
    public Sprite levelpasif;
    public Sprite levelbitti;
    /// <summary>
    /// Three level icons per vehicle, in level order. Each must carry an Image component, since
    /// duzenle calls GetComponent&lt;Image&gt;() on every one it updates.
    /// </summary>
    public GameObject ico_hback_1;
    public GameObject ico_hback_2;
    public GameObject ico_hback_3;
    public GameObject ico_minibus_1;
    public GameObject ico_minibus_2;
    public GameObject ico_minibus_3;
    public GameObject ico_minikamyon_1;
    public GameObject ico_minikamyon_2;
    public GameObject ico_minikamyon_3;
    public GameObject ico_pickup_1;
    public GameObject ico_pickup_2;
    public GameObject ico_pickup_3;
    public GameObject ico_sedan_1;
    public GameObject ico_sedan_2;
    public GameObject ico_sedan_3;
    public GameObject ico_klasik_1;
    public GameObject ico_klasik_2;
    public GameObject ico_klasik_3;
    public GameObject ico_midibus_1;
    public GameObject ico_midibus_2;
    public GameObject ico_midibus_3;
    public GameObject ico_kamyon_1;
    public GameObject ico_kamyon_2;
    public GameObject ico_kamyon_3;
    public GameObject ico_tir_1;
    public GameObject ico_tir_2;
    public GameObject ico_tir_3;
    public GameObject ico_kasalitir_1;
    public GameObject ico_kasalitir_2;
    public GameObject ico_kasalitir_3;
    public GameObject ico_kasalikamyon_1;
    public GameObject ico_kasalikamyon_2;
    public GameObject ico_kasalikamyon_3;
    /// <summary>
    /// konum1 to konum11 and target1 to target11 are paired by slot number. kontrolet passes the
    /// pair that matches durum to the camera's DriftCamera_normal component, and Start also copies
    /// konum1's local position onto the camera.
    /// </summary>
    public Transform konum1;
    public Transform konum2;
    public Transform konum3;
    public Transform konum4;
    public Transform konum5;
    public Transform konum6;
    public Transform konum7;
    public Transform konum8;
    public Transform konum9;
    public Transform konum10;
    public Transform konum11;
    public Transform target1;
    public Transform target2;
    public Transform target3;
    public Transform target4;
    public Transform target5;
    public Transform target6;
    public Transform target7;
    public Transform target8;
    public Transform target9;
    public Transform target10;
    public Transform target11;
    /// <summary>
    /// Must carry a DriftCamera_normal component, which kontrolet fetches on every assignment.
    /// </summary>
    public Camera arabaKam;
    /// <summary>
    /// Selected slot. sonraki and onceki keep it between 1 and 11; slot 1 is the hatchback and
    /// slots 2 to 11 follow the same vehicle order as the lock flags above.
    /// </summary>
    public int durum = 1;


    //Baştaki kilit durumunu düzenlemek
    void Start()
    {

        // Writes the saved pickup progress to the console. PlayerPrefs.GetInt returns 0 for a key
        // that has never been saved, so a fresh install logs 0.
        Debug.Log(PlayerPrefs.GetInt("pickup_durum").ToString());
        // Each vehicle unlocks when the one before it has progress 3, the value that duzenle draws
        // as all three levels completed. For example hback_durum 3 clears minibus_kilit, while
        // hback_durum 2 leaves it locked. Missing keys read as 0, so on a first run every flag but
        // the hatchback's stays true.
        if (PlayerPrefs.GetInt("hback_durum") == 3)
        {
            minibus_kilit = false;
        }
        if (PlayerPrefs.GetInt("minibus_durum") == 3)
        {
            minikamyon_kilit = false;
        }
        if (PlayerPrefs.GetInt("minikamyon_durum") == 3)
        {
            pickup_kilit = false;
        }
        if (PlayerPrefs.GetInt("pickup_durum") == 3)
        {
            sedan_kilit = false;
        }
        if (PlayerPrefs.GetInt("sedan_durum") == 3)
        {
            klasik_kilit = false;
        }
        if (PlayerPrefs.GetInt("klasik_durum") == 3)
        {
            midibus_kilit = false;
        }
        if (PlayerPrefs.GetInt("midibus_durum") == 3)
        {
            kamyon_kilit = false;
        }
        if (PlayerPrefs.GetInt("kamyon_durum") == 3)
        {
            tir_kilit = false;
        }
        if (PlayerPrefs.GetInt("tir_durum") == 3)
        {
            kasalitir_kilit = false;
        }
        // The last link in the chain: kasalitir's progress unlocks kasalikamyon, and no saved
        // value unlocks anything after it.
        if (PlayerPrefs.GetInt("kasalitir_durum") == 3)
        {
            kasalikamyon_kilit = false;
        }
        // Restores the last selected slot from nereyeGitsin. A missing key reads as 0, which is
        // not a slot, so it is mapped to 1 below. Any other value is used as read; kontrolet has
        // cases only for 1 to 11, so a value outside that range leaves the UI as the scene set it.
        durum = PlayerPrefs.GetInt("nereyeGitsin");
        if (PlayerPrefs.GetInt("nereyeGitsin") == 0)
        {
            durum = 1;
        }
        // kontrolet has to run after the lock flags are settled, because it reads them to choose
        // the play sprite and whether the ad object shows.
        kontrolet();
        // The camera is placed at konum1's local position whatever slot was restored; kontrolet
        // has already given DriftCamera_normal the restored slot's konum and target.
        arabaKam.transform.localPosition = konum1.transform.localPosition;
        // duzenle reads the progress keys itself rather than the lock flags, so its place relative
        // to the unlock checks does not change its result.
        duzenle();
    }

    /// <summary>
    /// Sets every vehicle's three level icons from its saved progress key, expected to be 0 to 3.
    /// At progress n the first n icons get levelbitti, icon n+1 gets levelaktif and the rest
    /// levelpasif; at 3 all three get levelbitti. For example minibus_durum 2 gives levelbitti,
    /// levelbitti, levelaktif. A value outside 0 to 3 matches no branch and leaves that vehicle's
    /// icons unchanged. Since durum is not used, changing slots does not require calling this
    /// again.
    /// </summary>
    public void duzenle()
    {
        //            HATCHBACK
        if (PlayerPrefs.GetInt("hback_durum") == 0)
        {
            // The hatchback has no predecessor, so progress 0 alone marks its first level as the
            // active one.
            ico_hback_1.GetComponent<Image>().sprite = levelaktif;
            ico_hback_2.GetComponent<Image>().sprite = levelpasif;
            ico_hback_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("hback_durum") == 1)
        {
            ico_hback_1.GetComponent<Image>().sprite = levelbitti;
            ico_hback_2.GetComponent<Image>().sprite = levelaktif;
            ico_hback_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("hback_durum") == 2)
        {
            ico_hback_1.GetComponent<Image>().sprite = levelbitti;
            ico_hback_2.GetComponent<Image>().sprite = levelbitti;
            ico_hback_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("hback_durum") == 3)
        {
            ico_hback_1.GetComponent<Image>().sprite = levelbitti;
            ico_hback_2.GetComponent<Image>().sprite = levelbitti;
            ico_hback_3.GetComponent<Image>().sprite = levelbitti;
        }

        //             MİNİBUS
        if (PlayerPrefs.GetInt("minibus_durum") == 0 && PlayerPrefs.GetInt("hback_durum") == 3)
        {
            // For every later vehicle, progress 0 marks the first level active only when the
            // previous vehicle has progress 3, the same test Start uses to unlock it. While the
            // vehicle is still locked, no branch matches and its icons keep whatever sprites they
            // already have.
            ico_minibus_1.GetComponent<Image>().sprite = levelaktif;
            ico_minibus_2.GetComponent<Image>().sprite = levelpasif;
            ico_minibus_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("minibus_durum") == 1)
        {
            // Progress 1 to 3 is drawn without checking the previous vehicle, since reaching it
            // already means the vehicle was played.
            ico_minibus_1.GetComponent<Image>().sprite = levelbitti;
            ico_minibus_2.GetComponent<Image>().sprite = levelaktif;
            ico_minibus_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("minibus_durum") == 2)
        {
            ico_minibus_1.GetComponent<Image>().sprite = levelbitti;
            ico_minibus_2.GetComponent<Image>().sprite = levelbitti;
            ico_minibus_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("minibus_durum") == 3)
        {
            ico_minibus_1.GetComponent<Image>().sprite = levelbitti;
            ico_minibus_2.GetComponent<Image>().sprite = levelbitti;
            ico_minibus_3.GetComponent<Image>().sprite = levelbitti;
        }
        //         MİNİKAMYON
        if (PlayerPrefs.GetInt("minikamyon_durum") == 0 && PlayerPrefs.GetInt("minibus_durum") == 3)
        {
            // minikamyon waits on minibus reaching 3, one step further down the same chain as the
            // lock flags.
            ico_minikamyon_1.GetComponent<Image>().sprite = levelaktif;
            ico_minikamyon_2.GetComponent<Image>().sprite = levelpasif;
            ico_minikamyon_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("minikamyon_durum") == 1)
        {
            ico_minikamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_minikamyon_2.GetComponent<Image>().sprite = levelaktif;
            ico_minikamyon_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("minikamyon_durum") == 2)
        {
            ico_minikamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_minikamyon_2.GetComponent<Image>().sprite = levelbitti;
            ico_minikamyon_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("minikamyon_durum") == 3)
        {
            ico_minikamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_minikamyon_2.GetComponent<Image>().sprite = levelbitti;
            ico_minikamyon_3.GetComponent<Image>().sprite = levelbitti;
        }

        //                  PİCKUP
        if (PlayerPrefs.GetInt("pickup_durum") == 0 && PlayerPrefs.GetInt("minikamyon_durum") == 3)
        {
            ico_pickup_1.GetComponent<Image>().sprite = levelaktif;
            ico_pickup_2.GetComponent<Image>().sprite = levelpasif;
            ico_pickup_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("pickup_durum") == 1)
        {
            ico_pickup_1.GetComponent<Image>().sprite = levelbitti;
            ico_pickup_2.GetComponent<Image>().sprite = levelaktif;
            ico_pickup_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("pickup_durum") == 2)
        {
            ico_pickup_1.GetComponent<Image>().sprite = levelbitti;
            ico_pickup_2.GetComponent<Image>().sprite = levelbitti;
            ico_pickup_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("pickup_durum") == 3)
        {
            ico_pickup_1.GetComponent<Image>().sprite = levelbitti;
            ico_pickup_2.GetComponent<Image>().sprite = levelbitti;
            ico_pickup_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  SEDAN
        if (PlayerPrefs.GetInt("sedan_durum") == 0 && PlayerPrefs.GetInt("pickup_durum") == 3)
        {
            // sedan's first level becomes active only once pickup has progress 3, matching
            // sedan_kilit being cleared in Start.
            ico_sedan_1.GetComponent<Image>().sprite = levelaktif;
            ico_sedan_2.GetComponent<Image>().sprite = levelpasif;
            ico_sedan_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("sedan_durum") == 1)
        {
            ico_sedan_1.GetComponent<Image>().sprite = levelbitti;
            ico_sedan_2.GetComponent<Image>().sprite = levelaktif;
            ico_sedan_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("sedan_durum") == 2)
        {
            ico_sedan_1.GetComponent<Image>().sprite = levelbitti;
            ico_sedan_2.GetComponent<Image>().sprite = levelbitti;
            ico_sedan_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("sedan_durum") == 3)
        {
            ico_sedan_1.GetComponent<Image>().sprite = levelbitti;
            ico_sedan_2.GetComponent<Image>().sprite = levelbitti;
            ico_sedan_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  KLASIK
        if (PlayerPrefs.GetInt("klasik_durum") == 0 && PlayerPrefs.GetInt("sedan_durum") == 3)
        {
            ico_klasik_1.GetComponent<Image>().sprite = levelaktif;
            ico_klasik_2.GetComponent<Image>().sprite = levelpasif;
            ico_klasik_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("klasik_durum") == 1)
        {
            ico_klasik_1.GetComponent<Image>().sprite = levelbitti;
            ico_klasik_2.GetComponent<Image>().sprite = levelaktif;
            ico_klasik_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("klasik_durum") == 2)
        {
            ico_klasik_1.GetComponent<Image>().sprite = levelbitti;
            ico_klasik_2.GetComponent<Image>().sprite = levelbitti;
            ico_klasik_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("klasik_durum") == 3)
        {
            ico_klasik_1.GetComponent<Image>().sprite = levelbitti;
            ico_klasik_2.GetComponent<Image>().sprite = levelbitti;
            ico_klasik_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  MİDİBUS
        if (PlayerPrefs.GetInt("midibus_durum") == 0 && PlayerPrefs.GetInt("klasik_durum") == 3)
        {
            ico_midibus_1.GetComponent<Image>().sprite = levelaktif;
            ico_midibus_2.GetComponent<Image>().sprite = levelpasif;
            ico_midibus_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("midibus_durum") == 1)
        {
            ico_midibus_1.GetComponent<Image>().sprite = levelbitti;
            ico_midibus_2.GetComponent<Image>().sprite = levelaktif;
            ico_midibus_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("midibus_durum") == 2)
        {
            ico_midibus_1.GetComponent<Image>().sprite = levelbitti;
            ico_midibus_2.GetComponent<Image>().sprite = levelbitti;
            ico_midibus_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("midibus_durum") == 3)
        {
            ico_midibus_1.GetComponent<Image>().sprite = levelbitti;
            ico_midibus_2.GetComponent<Image>().sprite = levelbitti;
            ico_midibus_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  KAMYON
        if (PlayerPrefs.GetInt("kamyon_durum") == 0 && PlayerPrefs.GetInt("midibus_durum") == 3)
        {
            ico_kamyon_1.GetComponent<Image>().sprite = levelaktif;
            ico_kamyon_2.GetComponent<Image>().sprite = levelpasif;
            ico_kamyon_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("kamyon_durum") == 1)
        {
            ico_kamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_kamyon_2.GetComponent<Image>().sprite = levelaktif;
            ico_kamyon_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("kamyon_durum") == 2)
        {
            ico_kamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_kamyon_2.GetComponent<Image>().sprite = levelbitti;
            ico_kamyon_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("kamyon_durum") == 3)
        {
            ico_kamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_kamyon_2.GetComponent<Image>().sprite = levelbitti;
            ico_kamyon_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  TIR
        if (PlayerPrefs.GetInt("tir_durum") == 0 && PlayerPrefs.GetInt("kamyon_durum") == 3)
        {
            ico_tir_1.GetComponent<Image>().sprite = levelaktif;
            ico_tir_2.GetComponent<Image>().sprite = levelpasif;
            ico_tir_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("tir_durum") == 1)
        {
            ico_tir_1.GetComponent<Image>().sprite = levelbitti;
            ico_tir_2.GetComponent<Image>().sprite = levelaktif;
            ico_tir_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("tir_durum") == 2)
        {
            ico_tir_1.GetComponent<Image>().sprite = levelbitti;
            ico_tir_2.GetComponent<Image>().sprite = levelbitti;
            ico_tir_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("tir_durum") == 3)
        {
            ico_tir_1.GetComponent<Image>().sprite = levelbitti;
            ico_tir_2.GetComponent<Image>().sprite = levelbitti;
            ico_tir_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  KASALITIR
        if (PlayerPrefs.GetInt("kasalitir_durum") == 0 && PlayerPrefs.GetInt("tir_durum") == 3)
        {
            ico_kasalitir_1.GetComponent<Image>().sprite = levelaktif;
            ico_kasalitir_2.GetComponent<Image>().sprite = levelpasif;
            ico_kasalitir_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("kasalitir_durum") == 1)
        {
            ico_kasalitir_1.GetComponent<Image>().sprite = levelbitti;
            ico_kasalitir_2.GetComponent<Image>().sprite = levelaktif;
            ico_kasalitir_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("kasalitir_durum") == 2)
        {
            ico_kasalitir_1.GetComponent<Image>().sprite = levelbitti;
            ico_kasalitir_2.GetComponent<Image>().sprite = levelbitti;
            ico_kasalitir_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("kasalitir_durum") == 3)
        {
            ico_kasalitir_1.GetComponent<Image>().sprite = levelbitti;
            ico_kasalitir_2.GetComponent<Image>().sprite = levelbitti;
            ico_kasalitir_3.GetComponent<Image>().sprite = levelbitti;
        }
        //                  KASALIKAMYON
        if (PlayerPrefs.GetInt("kasalikamyon_durum") == 0 && PlayerPrefs.GetInt("kasalitir_durum") == 3)
        {
            // Last vehicle in the chain; its first level becomes active only once kasalitir
            // reaches progress 3.
            ico_kasalikamyon_1.GetComponent<Image>().sprite = levelaktif;
            ico_kasalikamyon_2.GetComponent<Image>().sprite = levelpasif;
            ico_kasalikamyon_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("kasalikamyon_durum") == 1)
        {
            ico_kasalikamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_kasalikamyon_2.GetComponent<Image>().sprite = levelaktif;
            ico_kasalikamyon_3.GetComponent<Image>().sprite = levelpasif;
        }
        else if (PlayerPrefs.GetInt("kasalikamyon_durum") == 2)
        {
            ico_kasalikamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_kasalikamyon_2.GetComponent<Image>().sprite = levelbitti;
            ico_kasalikamyon_3.GetComponent<Image>().sprite = levelaktif;
        }
        else if (PlayerPrefs.GetInt("kasalikamyon_durum") == 3)
        {
            ico_kasalikamyon_1.GetComponent<Image>().sprite = levelbitti;
            ico_kasalikamyon_2.GetComponent<Image>().sprite = levelbitti;
            ico_kasalikamyon_3.GetComponent<Image>().sprite = levelbitti;
        }

    }

    /// <summary>
    /// Moves to the next slot and refreshes the view, stopping at 11: from durum 10 it goes to 11,
    /// and at 11 the test fails so durum and the camera, stars and play button stay as they are.
    /// </summary>
    public void sonraki()
    {
        if (durum <= 10)
        {
            durum = durum + 1;
            kontrolet();
        }
        // Whether or not the slot changed, each button's yanson_yeni component gets dokundumu set
        // to true and is then disabled, and each button's image is swapped to its durdu sprite.
        sonrakibuton.GetComponent<yanson_yeni>().dokundumu = true;
        sonrakibuton.GetComponent<yanson_yeni>().enabled = false;
        sonrakibuton.GetComponent<Image>().sprite = sonrakidurdu;
        oncekibuton.GetComponent<yanson_yeni>().dokundumu = true;
        oncekibuton.GetComponent<Image>().sprite = oncekidurdu;
        oncekibuton.GetComponent<yanson_yeni>().enabled = false;
    }

    /// <summary>
    /// Moves to the previous slot and refreshes the view, stopping at 1: from 2 it goes to 1, and
    /// at 1 nothing changes. Unlike sonraki it leaves the button components and sprites untouched.
    /// </summary>
    public void onceki()
    {
        if (durum >= 2)
        {
            durum = durum - 1;
            kontrolet();
        }
    }

    /// <summary>
    /// Has no per-frame work; the screen changes only when Start, sonraki, onceki, kontrolet or
    /// duzenle is called.
    /// </summary>
    void Update()
    {

    }

    /// <summary>
    /// Applies durum to the screen. It hands the camera's DriftCamera_normal component that slot's
    /// konum and target transforms, sets the five stars and the difficulty label, and decides from
    /// the lock flags whether btn_play shows playaktif or playkilit and whether reklam_izleac is
    /// visible. Slots 1 to 11 each have a case; any other value changes nothing.
    /// </summary>
    public void kontrolet()
    {
        switch (durum)
        {
            case 1:
                // Slot 1 is the hatchback and is not lock-checked here, so play is always active
                // and the ad object hidden.
                btn_play.GetComponent<Image>().sprite = playaktif;
                reklam_izleac.SetActive(false);
                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum1;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target1;
                // Half a star for the easiest slot; the rating climbs by about half a star per
                // slot until slot 11 shows five full stars.
                yildiz_1.sprite = yildizyarim;
                yildiz_2.sprite = yildizpasif;
                yildiz_3.sprite = yildizpasif;
                yildiz_4.sprite = yildizpasif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "For babies";
                break;
            case 2:

                // Slot 2 is the minibus. Its predecessor, the hatchback, is never locked, so here
                // the play sprite and the ad object follow minibus_kilit alone.
                if (minibus_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                else if (minibus_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                // konumNesne and yeniTargetKonumu are always taken from the same slot number; the
                // component is fetched again for each assignment.
                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum2;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target2;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizpasif;
                yildiz_3.sprite = yildizpasif;
                yildiz_4.sprite = yildizpasif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Child's Play";
                break;
            case 3:
                // Writes the saved minibus progress, the value that decides whether the minikamyon
                // is locked.
                Debug.Log("minibus durumu =   " + PlayerPrefs.GetInt("minibus_durum").ToString());
                // From slot 3 on, three tests run in order. A locked vehicle first gets playkilit
                // and the ad object. If the previous vehicle is locked too, the ad object is
                // hidden again, so it appears only for the next vehicle in line. Only when the
                // previous vehicle is unlocked is the else-if reached, which shows playaktif for
                // an unlocked vehicle.
                if (minikamyon_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (minibus_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (minikamyon_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum3;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target3;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizyarim;
                yildiz_3.sprite = yildizpasif;
                yildiz_4.sprite = yildizpasif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Easy";
                break;
            case 4:
                // For example at slot 4 with minikamyon unlocked and pickup locked, the first test
                // shows playkilit and the ad object and the other two do nothing. With minikamyon
                // also locked, playkilit stays but the second test hides the ad object.
                if (pickup_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (minikamyon_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (pickup_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum4;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target4;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizpasif;
                yildiz_4.sprite = yildizpasif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Medium";
                break;
            case 5:
                // Slot 5 is the sedan, with the pickup as the previous vehicle that decides
                // whether the ad object may show.
                if (sedan_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (pickup_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (sedan_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum5;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target5;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizyarim;
                yildiz_4.sprite = yildizpasif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Passable";
                break;
            case 6:
                // Slot 6 is the klasik, gated in the same way by the sedan.
                if (klasik_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (sedan_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (klasik_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum6;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target6;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizaktif;
                yildiz_4.sprite = yildizpasif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Challenging";
                break;
            case 7:
                // Slot 7 is the midibus, gated by the klasik; its rating is three and a half
                // stars.
                if (midibus_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (klasik_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (midibus_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum7;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target7;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizaktif;
                yildiz_4.sprite = yildizyarim;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Hard";
                break;
            case 8:
                // Slot 8 is the kamyon, gated by the midibus.
                if (kamyon_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (midibus_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (kamyon_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum8;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target8;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizaktif;
                yildiz_4.sprite = yildizyarim;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Very Hard";
                break;
            case 9:
                // Slot 9 is the tir, gated by the kamyon; four full stars.
                if (tir_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (kamyon_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (tir_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum9;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target9;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizaktif;
                yildiz_4.sprite = yildizaktif;
                yildiz_5.sprite = yildizpasif;
                zorluk.text = "Impossible";
                break;
            case 10:
                // Slot 10 is the kasalitir, gated by the tir.
                if (kasalitir_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (tir_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (kasalitir_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum10;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target10;
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizaktif;
                yildiz_4.sprite = yildizaktif;
                yildiz_5.sprite = yildizyarim;
                zorluk.text = "Not for you";
                break;
            case 11:
                // Slot 11 is the kasalikamyon, the last slot sonraki can reach, gated by the
                // kasalitir.
                if (kasalikamyon_kilit == true)
                {
                    btn_play.GetComponent<Image>().sprite = playkilit;
                    reklam_izleac.SetActive(true);
                }
                if (kasalitir_kilit == true)
                {
                    reklam_izleac.SetActive(false);
                }
                else if (kasalikamyon_kilit == false)
                {
                    reklam_izleac.SetActive(false);
                    btn_play.GetComponent<Image>().sprite = playaktif;
                }

                arabaKam.GetComponent<DriftCamera_normal>().konumNesne = konum11;
                arabaKam.GetComponent<DriftCamera_normal>().yeniTargetKonumu = target11;
                // The only slot where all five stars are full.
                yildiz_1.sprite = yildizaktif;
                yildiz_2.sprite = yildizaktif;
                yildiz_3.sprite = yildizaktif;
                yildiz_4.sprite = yildizaktif;
                yildiz_5.sprite = yildizaktif;
                zorluk.text = "!*@?!*";
                break;
        }



    }
}

/*
 * Runs the level-selection screen. It flips between a general canvas and a stages canvas, and on
 * scene start it places the camera at one of eleven vehicle positions. Start resets the UI, reads
 * the "nereden" string from PlayerPrefs, and for the matching value binds the "arabaKam" camera
 * and the "TARGET_HAREKET" object to that index's konum/target pair on the
 * seviyeSecimKameraDongusu component of "KONTROL". It then sets durum and calls kontrolet. Later,
 * seviyeGoster reads which konum the camera is bound to and enables the seviye_* object with the
 * same index.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;
using UnityEngine.Advertisements;

/// <summary>
/// Holds the screen's two canvases and two buttons. The methods also look up "arabaKam",
/// "TARGET_HAREKET" and "KONTROL" by name. GameObject.Find returns null for objects that are
/// missing or inactive, and every access that follows would then throw. So all three must exist and
/// be active whenever Start or seviyeGoster runs.
/// </summary>
public class sahneleriac : MonoBehaviour
{
    /// <summary>
    /// Canvas for the general view. Start and genelCanvasAc show it, and seviyeGoster hides it. It
    /// is toggled through Canvas.enabled, so its GameObject stays active and only its drawing
    /// stops.
    /// </summary>
    public Canvas cnv_genel;
    /// <summary>
    /// Canvas for the stage list. It starts hidden, and only seviyeGoster shows it, and only after
    /// the play button passes the sprite-name check.
    /// </summary>
    public Canvas cnv_asamalar;


    /// <summary>
    /// These two buttons are always toggled as opposites: btn_play1 is visible in the general view
    /// and btn_geri in the stages view. btn_play1 must carry an Image component, because
    /// seviyeGoster reads the name of its sprite.
    /// </summary>
    public GameObject btn_geri, btn_play1;


    void Awake()
    {


    }

    // Use this for initialization
    void Start()
    {
        // Puts the screen into the general view before any "nereden" block runs. This gives the
        // same starting UI whatever the stored value is. genelCanvasAc later restores exactly this
        // state.
        cnv_genel.enabled = true;
        cnv_asamalar.enabled = false;
        btn_play1.SetActive(true);
        btn_geri.SetActive(false);




        // Each block below handles one value of "nereden" and uses a single index N for konumN,
        // targetN and durum. The eleven values are distinct strings, so at most one block runs
        // even though the blocks are not chained with else. A missing key or any other value runs
        // none of them, and the camera and durum keep whatever the scene gave them. Example:
        // "minibusdan" selects konum2 and target2 and sets durum to 2.
        if (PlayerPrefs.GetString("nereden") == "hbackdan")
        {
            // Writes konum1's world position into the camera's localPosition. The same konum1
            // object is then handed to DriftCamera_normal, so the camera's immediate placement and
            // its bound object both come from konum1.
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum1.transform.position;
            // Unlike the camera line, this copies target1's localPosition rather than its world
            // position into TARGET_HAREKET's localPosition.
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target1.transform.localPosition;
            cnv_asamalar.enabled = false;
            // konumNesne is the value seviyeGoster later compares against konum1 to konum11. This
            // assignment therefore also decides which seviye_* list appears when the stages view
            // opens; here it is seviye_hback.
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum1;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target1;
            // durum is assigned before kontrolet is called, so the call runs with durum already at
            // 1. The same two lines close every block with that block's index.
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 1;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 2, paired in seviyeGoster with seviye_minibus. In some blocks the canvas line
        // comes before the position lines and in others after. The order has no effect, because
        // Start has already disabled that canvas and nothing in between reads it.
        if (PlayerPrefs.GetString("nereden") == "minibusdan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum2.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target2.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum2;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target2;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 2;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 3, paired in seviyeGoster with seviye_minikamyon. The steps match the first block,
        // with the number 3 in every slot.
        if (PlayerPrefs.GetString("nereden") == "minikamyondan")
        {
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum3.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target3.transform.localPosition;
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum3;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target3;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 3;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 4, paired in seviyeGoster with seviye_pickup.
        if (PlayerPrefs.GetString("nereden") == "pickupdan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum4.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target4.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum4;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target4;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 4;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 5, paired in seviyeGoster with seviye_sedan.
        if (PlayerPrefs.GetString("nereden") == "sedandan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum5.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target5.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum5;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target5;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 5;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 6, paired in seviyeGoster with seviye_klasik.
        if (PlayerPrefs.GetString("nereden") == "klasikdan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum6.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target6.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum6;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target6;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 6;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 7, paired in seviyeGoster with seviye_midibus.
        if (PlayerPrefs.GetString("nereden") == "midibusdan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum7.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target7.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum7;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target7;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 7;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 8, paired in seviyeGoster with seviye_kamyon.
        if (PlayerPrefs.GetString("nereden") == "kamyondan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum8.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target8.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum8;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target8;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 8;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 9, paired in seviyeGoster with seviye_tir.
        if (PlayerPrefs.GetString("nereden") == "tirdan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum9.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target9.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum9;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target9;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 9;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 10, paired in seviyeGoster with seviye_kasalitir.
        if (PlayerPrefs.GetString("nereden") == "kasalitirdan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum10.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target10.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum10;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target10;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 10;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
        // Index 11, the last block and the highest durum this method sets; it is paired in
        // seviyeGoster with seviye_kasalikamyon. PlayerPrefs.GetString is called again for every
        // block, so the stored value is re-read eleven times, but it does not change in between.
        if (PlayerPrefs.GetString("nereden") == "kasalikamyondan")
        {
            cnv_asamalar.enabled = false;
            GameObject.Find("arabaKam").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum11.transform.position;
            GameObject.Find("TARGET_HAREKET").transform.localPosition = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target11.transform.localPosition;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum11;
            GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().yeniTargetKonumu = GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().target11;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().durum = 11;
            GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().kontrolet();
        }
    }

    // Update is called once per frame
    void Update()
    {

    }
    /// <summary>
    /// Returns to the general view by showing the play button and general canvas and hiding the
    /// back button and stages canvas. It does no sprite check and does not touch the seviye_*
    /// objects, so whichever one seviyeGoster enabled stays active. It also leaves the camera
    /// binding and durum unchanged.
    /// </summary>
    public void genelCanvasAc()
    {
        btn_play1.SetActive(true);
        btn_geri.SetActive(false);
        cnv_asamalar.enabled = false;
        cnv_genel.enabled = true;
    }

    /// <summary>
    /// Switches to the stages view and shows the stage list for the vehicle the camera is currently
    /// bound to. It acts only when the play button's sprite is named "buton_play_pasif2"; with any
    /// other sprite the call returns with nothing changed. After the UI flip, the camera's
    /// konumNesne transform is compared with konum1 to konum11 in turn, and the matching block
    /// turns its own seviye_* object on and the other ten off.
    /// </summary>
    public void seviyeGoster()
    {
        // The check compares the sprite's name string, so renaming that sprite asset, or giving
        // the button a different one, changes whether this view can open at all.
        if (btn_play1.GetComponent<Image>().sprite.name == "buton_play_pasif2")
        {
            // Mirror image of genelCanvasAc: back button on, play button off, stages canvas on,
            // general canvas off.
            btn_geri.SetActive(true);


            btn_play1.SetActive(false);
            cnv_asamalar.enabled = true;
            cnv_genel.enabled = false;
            // Example: after Start handled "pickupdan", konumNesne is konum4, so only the block
            // for konum4 matches and seviye_pickup is the one left on. If konumNesne matches none
            // of the eleven, no block runs and every seviye_* object keeps its previous state.
            // Every line in these blocks repeats both GameObject.Find lookups, so each line has
            // the same dependence on the named objects being present.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum1)
            {
                // Index 1 turns on seviye_hback, matching the "hbackdan" value that Start maps to
                // konum1.
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);
            }
            // Index 2: only seviye_minibus is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum2)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);

            }
            // Index 3: only seviye_minikamyon is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum3)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);
            }
            // Index 4: only seviye_pickup is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum4)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);

            }
            // Index 5: only seviye_sedan is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum5)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);
            }
            // Index 6: only seviye_klasik is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum6)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);
            }
            // Index 7: only seviye_midibus is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum7)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);
            }
            // Index 8: only seviye_kamyon is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum8)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);

            }
            // Index 9: only seviye_tir is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum9)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);
            }
            // Index 10: only seviye_kasalitir is switched on.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum10)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(true);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(false);

            }
            // Index 11: only seviye_kasalikamyon is switched on. Adding a vehicle needs four
            // changes kept in step: a new konum/target pair, a new "nereden" block in Start with
            // the next durum, a new block here, and a SetActive(false) for the new seviye_* object
            // in every existing block. Otherwise more than one list can end up visible.
            if (GameObject.Find("arabaKam").GetComponent<DriftCamera_normal>().konumNesne.transform == GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().konum11)
            {
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_hback.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_minikamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_pickup.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_sedan.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_klasik.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_midibus.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kamyon.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_tir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalitir.SetActive(false);
                GameObject.Find("KONTROL").GetComponent<seviyeSecimKameraDongusu>().seviye_kasalikamyon.SetActive(true);
            }
        }
    }
}

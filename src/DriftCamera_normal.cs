/*
 * Follow camera for the driven vehicle, updated in whichever tick advancedOptions selects.
 * UpdateCamera either snaps to the sideView transform, toggled by switchViewKey, or eases toward
 * konumNesne while facing lookAtTarget. Both of those transforms are assigned by bilesenler's
 * Start. On the vehicle-selection screen, seviyeSecimKameraDongusu and sahneleriac set
 * yeniTargetKonumu to the target of the slot shown; while it is set, lookAtTarget eases toward it
 * with the same smoothing, so paging turns the camera to that vehicle. The driving levels leave it
 * unset.
 */
using UnityEngine;

public class DriftCamera_normal : MonoBehaviour
{

    public bool arabul;
    public float smoothing = 10f;

    // The object the camera faces (for example, the car).
    public Transform lookAtTarget;
    public Transform konumNesne;
    // The slot's target that lookAtTarget eases toward on the vehicle-selection screen.
    public Transform yeniTargetKonumu;

    // The alternative view, in this case a topdown view of the car showing the drift angle.
    public Transform sideView;

    // Some more options, that have been made public and that can be changed in the inspector
    public AdvancedOptions advancedOptions;

    // Whether this side view should be shown (top down view).
    bool m_ShowingSideView;


    //kamera konumlarý
    public GameObject[] kameraKonumlari;
    public int aktif;
    int toplamKameraKonumSayisi;

    void Start()
    {
        // Replaces the inspector value of 10. In FixedUpdate, Time.deltaTime equals the fixed
        // step, so at 0.02 s the Lerp factor is 0.02 × 2 = 0.04 and the camera closes 4% of the
        // remaining gap per step.
        smoothing = 2;
    }

    public void sayisiniBelirle()
    {
        
    }
    // Call the smoothing functions in the FixedUpdate
    private void FixedUpdate()
    {
        // If more than one update flag is set, UpdateCamera runs several times per frame and each
        // run eases the camera further.
        if (advancedOptions.updateCameraInFixedUpdate)
            UpdateCamera();
    }

    // Call the smoothing functions in the Update
    void Update()
    {
        // Check whether the key has been pressed
        if (Input.GetKeyDown(advancedOptions.switchViewKey))
            m_ShowingSideView = !m_ShowingSideView;

        if (advancedOptions.updateCameraInUpdate)
            UpdateCamera();
    }

    // Call the smoothing functions in the LateUpdate
    private void LateUpdate()
    {
        if (advancedOptions.updateCameraInLateUpdate)
            UpdateCamera();
    }



    // Depending on what view should be shown, apply the correct function.
    // Also calls all camera smoothing functions.
    void UpdateCamera()
    {
        if (m_ShowingSideView)
        {
            // The showing a sideview, pass the top down camera position and
            // rortation to the smoothing function.
            transform.position = sideView.position;
            // The side view copies position and rotation directly, with no smoothing.
            transform.rotation = sideView.rotation;
        }
        else
        {

            transform.position = Vector3.Lerp(transform.position, konumNesne.position, Time.deltaTime * smoothing);
            if (yeniTargetKonumu != null)
                lookAtTarget.position = Vector3.Lerp(lookAtTarget.position, yeniTargetKonumu.position, Time.deltaTime * smoothing);

            // Turns toward the target after moving, so the aim uses the new position.
            transform.LookAt(lookAtTarget);
        }
    }

    // Here are some advanced options, that can be changed in the inspector

    [System.Serializable]
    public class AdvancedOptions
    {
        // Update the camera in the normal update, standard false.
        public bool updateCameraInUpdate;

        // Update the camera in the late update, standard false.
        public bool updateCameraInLateUpdate;

        // Update the camera in the fixed update, standard true.
        public bool updateCameraInFixedUpdate = true;

        // The key that switches between the side and chase view
        public KeyCode switchViewKey = KeyCode.Space;
    }

}

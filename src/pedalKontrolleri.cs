/*
 * Routes on-screen pedal button events to whichever vehicle controller is in use. Each callback
 * reads tekerSayisi to pick the 18-, 10- or 4-wheel controller component on kontrolEdilen and sets
 * its gas, brake or reverse flag. That controller then applies the physics. Both fields must be
 * set before any pedal is pressed. At start the script also shifts the three pedal buttons down.
 */
using UnityEngine;

public class pedalKontrolleri : MonoBehaviour {

	public GameObject kontrolEdilen;//Kontrol edilen aracın seçimine göre pedaller 
	//de araca göre ayarlanmıştır. Araç seçimlerinde bu değer belirlenecektir
	public int tekerSayisi; //hangi arac seciliyse onu bulmaya calisalim


	/// <summary>
	/// Finds Gaz, Fren and Geri by name and lowers each one's world position by 44 units, keeping x
	/// and z. The objects must exist in the scene, or Find returns null and the access throws.
	/// </summary>
	void Start () {
		//aşağı doğru pedallar için patched:
		GameObject.Find("Gaz").GetComponent<RectTransform>().position = new Vector3(GameObject.Find("Gaz").GetComponent<RectTransform>().position.x, GameObject.Find("Gaz").GetComponent<RectTransform>().position.y - 44f , GameObject.Find("Gaz").GetComponent<RectTransform>().position.z);
		GameObject.Find("Fren").GetComponent<RectTransform>().position = new Vector3(GameObject.Find("Fren").GetComponent<RectTransform>().position.x, GameObject.Find("Fren").GetComponent<RectTransform>().position.y - 44f, GameObject.Find("Fren").GetComponent<RectTransform>().position.z);
		GameObject.Find("Geri").GetComponent<RectTransform>().position = new Vector3(GameObject.Find("Geri").GetComponent<RectTransform>().position.x, GameObject.Find("Geri").GetComponent<RectTransform>().position.y - 44f, GameObject.Find("Geri").GetComponent<RectTransform>().position.z);
	}

	public void kontrolEdilenAraciBelirle(){

	}

	void FixedUpdate(){
	}

	/// <summary>
	/// The three checks are independent, but one count matches at most one of them. kontrolEdilen
	/// must carry the matching controller component, since GetComponent returns null otherwise and
	/// the assignment throws.
	/// </summary>
	public void gazaktif(){
		if (tekerSayisi == 18) {
			kontrolEdilen.GetComponent<aracKontrol_18teker>().gazdurum = true;
		}
		if (tekerSayisi == 10) {
			kontrolEdilen.GetComponent<aracKontrol_10teker>().gazdurum = true;
		}
		if (tekerSayisi == 4) {
			kontrolEdilen.GetComponent<aracKontrol_4teker>().gazdurum = true;
		}
	}
	/// <summary>
	/// The release callbacks mirror the press callbacks, so a press and its release must reach the
	/// same controller. If tekerSayisi or kontrolEdilen changes between them, the first
	/// controller's flag stays set.
	/// </summary>
	public void gazyok(){
		if (tekerSayisi == 18) {
			kontrolEdilen.GetComponent<aracKontrol_18teker>().gazdurum = false;
		}
		if (tekerSayisi == 10) {
			kontrolEdilen.GetComponent<aracKontrol_10teker>().gazdurum = false;
		}
		if (tekerSayisi == 4) {
			kontrolEdilen.GetComponent<aracKontrol_4teker>().gazdurum = false;
		}
	}
	public void frenaktif(){
		if (tekerSayisi == 18) {
			kontrolEdilen.GetComponent<aracKontrol_18teker>().frendurum = true;
		}
		if (tekerSayisi == 10) {
			kontrolEdilen.GetComponent<aracKontrol_10teker>().frendurum = true;
		}
		if (tekerSayisi == 4) {
			kontrolEdilen.GetComponent<aracKontrol_4teker>().frendurum = true;
		}
	}
	public void frenyok(){
		if (tekerSayisi == 18) {
			kontrolEdilen.GetComponent<aracKontrol_18teker>().frendurum = false;
		}
		if (tekerSayisi == 10) {
			kontrolEdilen.GetComponent<aracKontrol_10teker>().frendurum = false;
		}
		if (tekerSayisi == 4) {
			kontrolEdilen.GetComponent<aracKontrol_4teker>().frendurum = false;
		}
	}
	public void geriaktif(){
		if (tekerSayisi == 18) {
			kontrolEdilen.GetComponent<aracKontrol_18teker>().geridurum = true;
		}
		if (tekerSayisi == 10) {
			kontrolEdilen.GetComponent<aracKontrol_10teker>().geridurum = true;
		}
		if (tekerSayisi == 4) {
			kontrolEdilen.GetComponent<aracKontrol_4teker>().geridurum = true;
		}
	}
	public void geriyok(){
		if (tekerSayisi == 18) {
			kontrolEdilen.GetComponent<aracKontrol_18teker>().geridurum = false;
		}
		if (tekerSayisi == 10) {
			kontrolEdilen.GetComponent<aracKontrol_10teker>().geridurum = false;
		}
		if (tekerSayisi == 4) {
			kontrolEdilen.GetComponent<aracKontrol_4teker>().geridurum = false;
		}
	}
}

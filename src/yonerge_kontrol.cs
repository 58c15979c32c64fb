/*
 * Shows a four-page instruction sequence as either Turkish or English GUITextures, chosen by the
 * saved "dilsecimi" preference, and advances one page per tap. Start finds all eight textures by
 * object name, enables only page 1 in the chosen language, and gives all eight the same
 * screen-width-based inset. Update then handles each touch that has just begun: the first texture
 * whose hit test contains the touch hides its own page and enables the next one.
 */
using UnityEngine;

public class yonerge_kontrol : MonoBehaviour {

	public GUITexture yonerge1_tr;
	public GUITexture yonerge1_en;
	public GUITexture yonerge2_tr;
	public GUITexture yonerge2_en;
	public GUITexture yonerge3_tr;
	public GUITexture yonerge3_en;
	public GUITexture yonerge4_tr;
	public GUITexture yonerge4_en;

	int dokunmaSayisi;
	int dil;
	
	void Start () {
		float ekrangenisligi= Screen.width;
		// If an object with this name is missing or inactive, GameObject.Find returns null and the
		// GetComponent call throws, so Start stops before the language and layout steps.
		yonerge1_tr = GameObject.Find("yonerge1_tr").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge1_en = GameObject.Find("yonerge1_en").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge2_tr = GameObject.Find("yonerge2_tr").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge2_en = GameObject.Find("yonerge2_en").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge3_tr = GameObject.Find("yonerge3_tr").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge3_en = GameObject.Find("yonerge3_en").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge4_tr = GameObject.Find("yonerge4_tr").GetComponent(typeof(GUITexture)) as GUITexture;
		yonerge4_en = GameObject.Find("yonerge4_en").GetComponent(typeof(GUITexture)) as GUITexture;
		// GetInt returns 0 when the key was never saved. Only 1 (English shown) and 2 (Turkish
		// shown) change anything; with any other value, the enabled flags stay as the scene set
		// them.
		dil = PlayerPrefs.GetInt("dilsecimi");
		if(dil==1)
		{
			yonerge1_tr.enabled = false;
			yonerge2_tr.enabled = false;		
			yonerge3_tr.enabled = false;
			yonerge4_tr.enabled = false;
			yonerge1_en.enabled = true;
			yonerge2_en.enabled= false;
			yonerge3_en.enabled= false;
			yonerge4_en.enabled= false;
		}
		if(dil==2)
		{
			yonerge1_en.enabled = false;
			yonerge2_en.enabled = false;		
			yonerge3_en.enabled = false;
			yonerge4_en.enabled = false;
			yonerge1_tr.enabled = true;
			yonerge2_tr.enabled= false;
			yonerge3_tr.enabled= false;
			yonerge4_tr.enabled= false;
		}
		// With the screen 800 px wide, this gives x=200, y=-100, width=-400, height=200. Every
		// page uses the same rect, so all pages overlap and only the enabled flags decide which
		// one is visible.
		yonerge1_tr.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge1_en.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge2_tr.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge2_en.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge3_tr.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge3_en.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge4_tr.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
		yonerge4_en.pixelInset=new Rect(ekrangenisligi/4f,-ekrangenisligi/8f,(-ekrangenisligi/2f),ekrangenisligi/4f);
	}
	
	// Update is called once per frame
	void Update () 
	{
		dokunmaSayisi=Input.touchCount;
		for(int i=0;i<dokunmaSayisi;i++)
		{
			Touch myTouch = Input.GetTouch(i);
			// Only touches that have just begun count, so a finger held down across frames
			// advances at most once. Each touch that begins in the same frame is handled
			// separately by this loop.
			if(myTouch.phase != TouchPhase.Began)
				continue;
			// Hit tests run in a fixed order, from page 1 to page 4 and English before Turkish at
			// each page. Only the first match acts, and pages 1 to 3 each enable the next page of
			// their own language.
			if(yonerge1_en.HitTest(myTouch.position))
			{
				yonerge1_en.enabled = false;
				yonerge2_en.enabled = true;
				yonerge3_en.enabled = false;
				yonerge4_en.enabled = false;
			}
			else if(yonerge1_tr.HitTest(myTouch.position))
			{
				yonerge1_tr.enabled = false;
				yonerge2_tr.enabled = true;
				yonerge3_tr.enabled = false;
				yonerge4_tr.enabled = false;
			}
			else if(yonerge2_en.HitTest(myTouch.position))
			{
				yonerge2_en.enabled = false;
				yonerge3_en.enabled = true;
				yonerge4_en.enabled = false;
			}
			else if(yonerge2_tr.HitTest(myTouch.position))
			{
				yonerge2_tr.enabled = false;
				yonerge3_tr.enabled = true;
				yonerge4_tr.enabled = false;
			}
			else if(yonerge3_en.HitTest(myTouch.position))
			{
				yonerge3_en.enabled = false;
				yonerge4_en.enabled = true;
			}
			else if(yonerge3_tr.HitTest(myTouch.position))
			{
				yonerge3_tr.enabled = false;
				yonerge4_tr.enabled = true;
			}
			else if(yonerge4_en.HitTest(myTouch.position))
			{
				// The last page only hides itself, so no instruction page of that language remains
				// enabled.
				yonerge4_en.enabled = false;
			}
			else if(yonerge4_tr.HitTest(myTouch.position))
			{
				yonerge4_tr.enabled = false;
			}		
		}
	}
}

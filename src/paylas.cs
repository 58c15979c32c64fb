/*
 * Opens the Facebook feed dialog in the browser, passing AppID and Link as query parameters.
 */
using UnityEngine;

public class paylas : MonoBehaviour {

	private string AppID = "YOUR_FACEBOOK_APP_ID";
	private string Link = "http://www.sharelink.example";

	public void shareScoreOnFacebook()
	{
		Application.OpenURL ("https://www.facebook.com/dialog/feed?app_id=" + AppID + "&link=" + Link);
	}

}

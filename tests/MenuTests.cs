/*
 * Checks the menu-side scripts one by one: each test loads a scene or adds one component to a bare
 * object, runs frames and reads back the active scene, Time.timeScale, PlayerPrefs keys, object
 * activity or logged text. A scene change shows only after a frame, so most actions are followed
 * by Engine.Frame before the scene name is read. The two instruction tests build four pages per
 * language at the screen centre and drive them with fake touches.
 */
using System.Globalization;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class MenuTests : HostTest
{
    [Fact]
    public void splash_loads_the_main_menu_one_second_after_start()
    {
        Load("acilis");
        Add<acilis>("acilis");
        // After 50 frames the splash scene is still active; the next frame loads the menu.
        Engine.Frame(50);
        Assert.Equal("acilis", SceneManager.GetActiveScene().name);
        Engine.Frame();
        Assert.Equal("anamenu", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void main_menu_buttons_start_the_level_selection_or_the_truck_selection()
    {
        Load("anamenu");
        var menu = Add<baslat>("baslat");
        Engine.Frame();
        // Set to 0 so the check shows basla restores normal time.
        Time.timeScale = 0f;
        menu.basla();
        Engine.Frame();
        Assert.Equal("0-levelSecimi", SceneManager.GetActiveScene().name);
        Assert.Equal(1f, Time.timeScale);

        // A new component is added in the loaded scene for the second button.
        menu = Add<baslat>("baslat");
        menu.kamyonsecimsahnesiac();
        Engine.Frame();
        Assert.Equal("kasaliKamyonSec", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void leave_for_the_main_menu_or_replay_the_scene()
    {
        int hbackLoads = 0;
        // Counts hback loads: Load gives one and yenidenBaslat the second.
        SceneManager.sceneLoaded += (scene, mode) => { if (scene.name == "hback") hbackLoads++; };
        Load("hback");
        var back = Add<anamenuyedon>("anamenuyedon");
        back.yenidenBaslat();
        Engine.Frame();
        Assert.Equal(2, hbackLoads);
        // The added object is gone, showing the scene was really reloaded.
        Assert.Null(GameObject.Find("anamenuyedon"));

        back = Add<anamenuyedon>("anamenuyedon");
        Time.timeScale = 0f;
        back.anamenuyegit();
        Engine.Frame();
        Assert.Equal("anamenu", SceneManager.GetActiveScene().name);
        Assert.Equal(1f, Time.timeScale);
    }

    [Fact]
    public void reload_button_loads_the_form()
    {
        Load("Form");
        Add<yenilesayfayi>("yenile").yenilebakam();
        Engine.Frame();
        Assert.Equal("Form", SceneManager.GetActiveScene().name);
    }

    [Fact]
    public void terms_hide_at_start_and_swap_with_the_form()
    {
        Load("Form");
        var form = Add<kontrolForm>("kontrol");
        // Both are given before the first frame so Start finds terms and hides it.
        form.terms = new GameObject("terms");
        form.form = new GameObject("form");
        Engine.Frame();
        Assert.False(form.terms.activeSelf);

        form.termsac();
        Assert.True(form.terms.activeSelf);
        Assert.False(form.form.activeSelf);

        form.termskapa();
        Assert.False(form.terms.activeSelf);
        Assert.True(form.form.activeSelf);
    }

    [Fact]
    public void share_opens_the_feed_dialog_with_app_id_and_link()
    {
        Add<paylas>("paylas").shareScoreOnFacebook();
        Assert.StartsWith("https://www.facebook.com/dialog/feed?", Application.openedURL);
        // Only the start and end of the opened address are checked.
        Assert.EndsWith("?app_id=YOUR_FACEBOOK_APP_ID&link=http://www.sharelink.example", Application.openedURL);
    }

    [Fact]
    public void notice_is_saved_as_seen_and_stays_hidden_on_a_later_start()
    {
        Load("anamenu");
        var notice = Add<butonuyoket>("uyari");
        Engine.Frame();
        Assert.True(notice.gameObject.activeSelf);

        notice.uyariyoket();
        // The seen flag is saved as 1 and the notice hides at once.
        Assert.Equal(1, PlayerPrefs.GetInt("uyarigordumu"));
        Assert.False(notice.gameObject.activeSelf);

        Load("anamenu");
        notice = Add<butonuyoket>("uyari");
        // With the flag still saved, the notice hides on start in a freshly loaded menu.
        Engine.Frame();
        Assert.False(notice.gameObject.activeSelf);
    }

    [Fact]
    public void language_test_logs_the_system_language()
    {
        CultureInfo culture = CultureInfo.CurrentUICulture;
        // The culture is restored in finally so other tests keep their own.
        CultureInfo.CurrentUICulture = new CultureInfo("tr-TR");
        try
        {
            Add<testdil>("testdil");
            Assert.Contains("Turkish", Log(() => Engine.Frame()));
        }
        finally { CultureInfo.CurrentUICulture = culture; }
    }

    static GUITexture[] Pages(string language)
    {
        var pages = new GUITexture[4];
        for (int i = 0; i < 4; i++)
        {
            pages[i] = Add<GUITexture>("yonerge" + (i + 1) + "_" + language);
            // Every page on one spot, the middle of the screen in viewport units.
            pages[i].transform.position = new Vector3(0.5f, 0.5f, 0f);
        }
        return pages;
    }

    /// <summary>
    /// Turns viewport units into pixels: 0.5, 0.5 gives the screen centre.
    /// </summary>
    static Vector2 On(GUITexture page) => new Vector2(page.transform.position.x * Screen.width, page.transform.position.y * Screen.height);

    [Fact]
    public void instructions_show_the_chosen_language_and_a_touch_moves_through_its_pages()
    {
        // 1 picks the English pages; the next test uses 2 for Turkish.
        PlayerPrefs.SetInt("dilsecimi", 1);
        GUITexture[] en = Pages("en"), tr = Pages("tr");
        Add<yonerge_kontrol>("yonerge");
        Engine.Frame();
        Assert.Equal(new[] { true, false, false, false }, System.Array.ConvertAll(en, p => p.enabled));
        Assert.All(tr, p => Assert.False(p.enabled));
        float w = Screen.width;
        // The last page's inset depends on screen width alone: with w = 800 it is x 200, y -100,
        // width -400, height 200.
        Assert.Equal(new Rect(w / 4f, -w / 8f, -w / 2f, w / 4f), en[3].pixelInset);

        for (int i = 0; i < 4; i++)
        {
            // The finger stays down for three frames; the touch moves on one page.
            Input.SetTouches(On(en[i]));
            Engine.Frame(3);
            Assert.False(en[i].enabled);
            if (i < 3)
                Assert.True(en[i + 1].enabled);
        }
        Assert.All(tr, p => Assert.False(p.enabled));
    }

    [Fact]
    public void turkish_shows_its_first_page_and_a_touch_off_the_page_changes_nothing()
    {
        PlayerPrefs.SetInt("dilsecimi", 2);
        GUITexture[] en = Pages("en"), tr = Pages("tr");
        Add<yonerge_kontrol>("yonerge");
        Engine.Frame();
        Assert.Equal(new[] { true, false, false, false }, System.Array.ConvertAll(tr, p => p.enabled));
        Assert.All(en, p => Assert.False(p.enabled));

        // A touch at 2, 2 pixels is far from the centred page, so no page changes.
        Input.SetTouches(new Vector2(2f, 2f));
        Engine.Frame();
        Assert.Equal(new[] { true, false, false, false }, System.Array.ConvertAll(tr, p => p.enabled));

        Input.SetTouches(On(tr[0]));
        Engine.Frame();
        Assert.Equal(new[] { false, true, false, false }, System.Array.ConvertAll(tr, p => p.enabled));
    }
}

/*
 * Paints a row of up to 27 stage markers from one saved progress number. When the object starts,
 * Start logs the value stored under the key neredekaldi and hands control to renklendirBasari.
 * That method reads the key again and runs the one branch whose number matches it. That branch
 * gives the green sprite to every marker up to the stored number and the grey sprite to the next
 * one or two, and leaves all later markers as they already were. The only shared state is the
 * sprite fields and the 27 image fields set in the Inspector, and a separate private method swaps
 * the whole scene for the online challenge scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using UnityEngine.Advertisements;

public class hatirla : MonoBehaviour
{
    /// <summary>
    /// Sprite for the marker or markers just past the stored progress: two markers for stored
    /// values 1 to 5, one marker for values 6 to 26, and none for 27.
    /// </summary>
    public Sprite gri;
    /// <summary>
    /// Sprite given to every marker whose number is at or below the stored progress, for a stored
    /// value from 1 to 27.
    /// </summary>
    public Sprite yesil;
    public Sprite aktifyesil;



    /// <summary>
    /// svy1 to svy27 are the marker images in order. The number in each name is the progress value
    /// at which it turns green, so svyK shows green once the stored value is K or more, up to 27.
    /// </summary>
    public Image svy1;
    public Image svy2;
    public Image svy3;
    public Image svy4;
    public Image svy5;
    public Image svy6;
    public Image svy7;
    public Image svy8;
    public Image svy9;
    public Image svy10;
    public Image svy11;
    public Image svy12;
    public Image svy13;
    public Image svy14;
    public Image svy15;
    public Image svy16;
    public Image svy17;
    public Image svy18;
    public Image svy19;
    public Image svy20;
    public Image svy21;
    public Image svy22;
    public Image svy23;
    public Image svy24;
    public Image svy25;
    public Image svy26;
    /// <summary>
    /// For a stored value N, only fields up to svyN+2 are read, so later fields may stay unassigned
    /// without error here. A field that is read while empty throws, and the remaining lines of that
    /// branch do not run.
    /// </summary>
    public Image svy27;
    // Start is called before the first frame update
    void Start()
    {
        // PlayerPrefs.GetInt returns 0 when the key has never been saved, so a fresh install logs
        // 0 and the call below leaves every marker with its editor sprite.
        Debug.Log(PlayerPrefs.GetInt("neredekaldi"));
        // Colouring happens only here, because Update does nothing. If the saved value changes
        // while this screen is open, the markers only follow it when renklendirBasari is called
        // again.
        renklendirBasari();
    }

    // Update is called once per frame
    void Update()
    {
        
    }
   
    /// <summary>
    /// Replaces the whole current scene with the one named below, so this object and its markers
    /// are destroyed along with everything else in the current scene.
    /// </summary>
    void basla()
    {
       
        // Loading by name only works if a scene with exactly this name is in the build's scene
        // list.
        Application.LoadLevel("ChallengeOnlineNonAR");
    }

    /// <summary>
    /// Reads the progress value N and runs the single branch equal to it, from 1 to 27. Each branch
    /// writes green to markers 1 to N and then grey to the next one or two. There is no reset step,
    /// so markers past the last grey one keep whatever sprite they had, and calling this again with
    /// a lower value leaves higher markers green. Values outside 1 to 27 skip every branch.
    /// </summary>
    public void renklendirBasari()
    {
        // Stored 1: svy1 turns green, and svy2 and svy3 turn grey. This check and the next are
        // chained with else, while every later check is a separate if. Each check re-reads the
        // same key and nothing writes it in between, so at most one branch ever matches.
        if (PlayerPrefs.GetInt("neredekaldi") == 1)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = gri;
            svy3.GetComponent<Image>().sprite = gri;
        }
        else if (PlayerPrefs.GetInt("neredekaldi") == 2)
        {
            // Stored 2: svy1 and svy2 go green, and svy3 and svy4 go grey. svy5 and beyond are not
            // touched, so they keep the sprite set in the editor or by an earlier call.
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = gri;
            svy4.GetComponent<Image>().sprite = gri;
        }   
        // Stored 3: svy1 to svy3 go green, and svy4 and svy5 go grey. Like the other cases up to
        // 5, this greys two markers past the stored value, not one.
        if (PlayerPrefs.GetInt("neredekaldi") == 3)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = gri;
            svy5.GetComponent<Image>().sprite = gri;
        }
        // Stored 4: four markers go green, then svy5 and svy6 go grey. svy7 and later are not
        // read, so those fields may still be empty without any error on this path.
        if (PlayerPrefs.GetInt("neredekaldi") == 4)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = gri;
            svy6.GetComponent<Image>().sprite = gri;
        }
        // Stored 5: svy1 to svy5 go green, and svy6 and svy7 go grey. This is the last case that
        // greys two markers; from 6 onward only the marker right after the stored value is set
        // grey.
        if (PlayerPrefs.GetInt("neredekaldi") == 5)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = gri;
            svy7.GetComponent<Image>().sprite = gri;
        }
        // Stored 6: six markers go green and only svy7 goes grey. svy8 is left unchanged, so if it
        // still shows green from an earlier call with a higher value, it stays green.
        if (PlayerPrefs.GetInt("neredekaldi") == 6)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = gri;
        }
        // Stored 7: svy1 to svy7 go green and svy8 goes grey. From here to 26 the pattern is
        // markers 1 to N green and marker N+1 grey, where N is the stored value.
        if (PlayerPrefs.GetInt("neredekaldi") == 7)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = gri;
        }
        // Stored 8: eight markers go green, then svy9 goes grey, so the ninth marker is the single
        // grey step after eight greens.
        if (PlayerPrefs.GetInt("neredekaldi") == 8)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = gri;

        }
        // Stored 9: svy1 to svy9 go green and svy10 goes grey. All ten fields used here need an
        // assigned Image, or the first empty one throws and stops the remaining assignments.
        if (PlayerPrefs.GetInt("neredekaldi") == 9)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = gri;
        }
        // Stored 10: svy1 to svy10 go green and svy11 goes grey, since 10 + 1 = 11 gives the
        // single grey marker.
        if (PlayerPrefs.GetInt("neredekaldi") == 10)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = gri;
        }
        // Stored 11: eleven markers go green and svy12 goes grey. Each line calls GetComponent on
        // the field's own GameObject, so the sprite lands on the first Image found there, which is
        // the referenced one when that object carries a single Image.
        if (PlayerPrefs.GetInt("neredekaldi") == 11)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = gri;
        }
        // Stored 12: svy1 to svy12 go green and svy13 goes grey. The 14th marker onward keeps its
        // previous sprite.
        if (PlayerPrefs.GetInt("neredekaldi") == 12)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = gri;
        }
        // Stored 13: thirteen markers go green and svy14 goes grey. Reaching this branch means
        // every earlier check has also read the key, once per comparison.
        if (PlayerPrefs.GetInt("neredekaldi") == 13)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = gri;
        }
        // Stored 14: svy1 to svy14 go green and svy15 goes grey. Markers 16 to 27 are not read.
        if (PlayerPrefs.GetInt("neredekaldi") == 14)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = gri;
        }
        // Stored 15: fifteen markers go green, then svy16 goes grey. Markers 17 to 27 are
        // untouched.
        if (PlayerPrefs.GetInt("neredekaldi") == 15)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = gri;
        }
        // Stored 16: svy1 to svy16 go green and svy17 goes grey, since 16 + 1 = 17.
        if (PlayerPrefs.GetInt("neredekaldi") == 16)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = gri;
        }
        // Stored 17: seventeen markers go green and svy18 goes grey, since 17 + 1 = 18.
        if (PlayerPrefs.GetInt("neredekaldi") == 17)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = gri;
        }
        // Stored 18: svy1 to svy18 go green and svy19 goes grey. Markers 20 to 27 keep their
        // previous sprite.
        if (PlayerPrefs.GetInt("neredekaldi") == 18)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = gri;
        }
        // Stored 19: nineteen markers go green and svy20 goes grey. svy21 to svy27 are left as
        // they were.
        if (PlayerPrefs.GetInt("neredekaldi") == 19)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = gri;
        }
        // Stored 20: svy1 to svy20 go green and svy21 goes grey.
        if (PlayerPrefs.GetInt("neredekaldi") == 20)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = gri;
        }
        // Stored 21: twenty-one markers go green and svy22 goes grey. Five markers, 23 to 27, stay
        // as they were.
        if (PlayerPrefs.GetInt("neredekaldi") == 21)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = gri;
        }
        // Stored 22: svy1 to svy22 go green and svy23 goes grey. Four markers remain after the
        // grey one.
        if (PlayerPrefs.GetInt("neredekaldi") == 22)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = yesil;
            svy23.GetComponent<Image>().sprite = gri;
        }
        // Stored 23: twenty-three markers go green and svy24 goes grey.
        if (PlayerPrefs.GetInt("neredekaldi") == 23)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = yesil;
            svy23.GetComponent<Image>().sprite = yesil;
            svy24.GetComponent<Image>().sprite = gri;
        }
        // Stored 24: svy1 to svy24 go green and svy25 goes grey. Only svy26 and svy27 are
        // untouched.
        if (PlayerPrefs.GetInt("neredekaldi") == 24)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = yesil;
            svy23.GetComponent<Image>().sprite = yesil;
            svy24.GetComponent<Image>().sprite = yesil;
            svy25.GetComponent<Image>().sprite = gri;
        }
        // Stored 25: twenty-five markers go green and svy26 goes grey. Only svy27 keeps its
        // previous sprite.
        if (PlayerPrefs.GetInt("neredekaldi") == 25)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = yesil;
            svy23.GetComponent<Image>().sprite = yesil;
            svy24.GetComponent<Image>().sprite = yesil;
            svy25.GetComponent<Image>().sprite = yesil;
            svy26.GetComponent<Image>().sprite = gri;
        }
        // Stored 26: svy1 to svy26 go green and svy27 goes grey. This is the last case that sets
        // any marker grey.
        if (PlayerPrefs.GetInt("neredekaldi") == 26)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = yesil;
            svy23.GetComponent<Image>().sprite = yesil;
            svy24.GetComponent<Image>().sprite = yesil;
            svy25.GetComponent<Image>().sprite = yesil;
            svy26.GetComponent<Image>().sprite = yesil;
            svy27.GetComponent<Image>().sprite = gri;
        }
        // Stored 27, the highest value handled: all 27 markers go green and none grey, since there
        // is no 28th field. Any value above 27, like 0 or a negative one, matches no branch and
        // changes nothing.
        if (PlayerPrefs.GetInt("neredekaldi") == 27)
        {
            svy1.GetComponent<Image>().sprite = yesil;
            svy2.GetComponent<Image>().sprite = yesil;
            svy3.GetComponent<Image>().sprite = yesil;
            svy4.GetComponent<Image>().sprite = yesil;
            svy5.GetComponent<Image>().sprite = yesil;
            svy6.GetComponent<Image>().sprite = yesil;
            svy7.GetComponent<Image>().sprite = yesil;
            svy8.GetComponent<Image>().sprite = yesil;
            svy9.GetComponent<Image>().sprite = yesil;
            svy10.GetComponent<Image>().sprite = yesil;
            svy11.GetComponent<Image>().sprite = yesil;
            svy12.GetComponent<Image>().sprite = yesil;
            svy13.GetComponent<Image>().sprite = yesil;
            svy14.GetComponent<Image>().sprite = yesil;
            svy15.GetComponent<Image>().sprite = yesil;
            svy16.GetComponent<Image>().sprite = yesil;
            svy17.GetComponent<Image>().sprite = yesil;
            svy18.GetComponent<Image>().sprite = yesil;
            svy19.GetComponent<Image>().sprite = yesil;
            svy20.GetComponent<Image>().sprite = yesil;
            svy21.GetComponent<Image>().sprite = yesil;
            svy22.GetComponent<Image>().sprite = yesil;
            svy23.GetComponent<Image>().sprite = yesil;
            svy24.GetComponent<Image>().sprite = yesil;
            svy25.GetComponent<Image>().sprite = yesil;
            svy26.GetComponent<Image>().sprite = yesil;
            // svy27 is set only here and, as grey, in the branch for 26. With a stored value below
            // 26 this field is never read.
            svy27.GetComponent<Image>().sprite = yesil;
        }



    }
}

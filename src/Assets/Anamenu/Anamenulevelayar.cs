/*
 * Lets a menu set the saved level. Start reads the "Level" key (1 if unset) into a field and shows
 * it on the child "Level" TextMesh. Update turns a click on one of six named child buttons into a
 * change of that value, which it saves back to PlayerPrefs at once. A click is split across
 * frames: the press records what the pointer hit, and the release casts again and acts on whatever
 * is under the pointer then. A "Gizle" button shows or hides the six buttons and the label
 * together.
 */
using UnityEngine;

public class Anamenulevelayar : MonoBehaviour {
    /// <summary>
    /// Cached once in Start so every change can rewrite the same label.
    /// </summary>
    GameObject leveltext;
    /// <summary>
    /// Set on each press to the object hit, or null; a release only acts when it is non-null.
    /// </summary>
    GameObject Butondokunmailk;
    int level;
	// Use this for initialization
	void Start () {
        leveltext = transform.Find("Level").gameObject;
        level = PlayerPrefs.GetInt("Level", 1);
        leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
    }

    // Update is called once per frame
    void Update()
    {
        if(Input.GetMouseButtonDown(0))
        {
            // A zero direction makes this a point query: it returns the 2D collider at the
            // pointer's world position, if any.
            RaycastHit2D butonkontrol = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            // Cleared first so that a press on empty space leaves nothing armed for the release.
            Butondokunmailk = null;
            if (butonkontrol.collider != null)
            {
                Butondokunmailk = butonkontrol.collider.gameObject;

            }
        }
        if (Input.GetMouseButtonUp(0) && Butondokunmailk != null)
        {
            // Cast again at release: the button that acts is the one under the pointer now, which
            // need not be the one pressed.
            RaycastHit2D butonkontrol = Physics2D.Raycast(Camera.main.ScreenToWorldPoint(Input.mousePosition), Vector2.zero);
            if (butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Artir50")
            {
                // Increases have no upper bound.
                level += 50;
                PlayerPrefs.SetInt("Level", level);
                leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
            }
            else if (butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Artir5")
            {
                level += 5;
                PlayerPrefs.SetInt("Level", level);
                leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
            }
            else if (butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Artir1")
            {
                level += 1;
                PlayerPrefs.SetInt("Level", level);
                leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
            }

            else if (butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Azalt50")
            {
                // Decreases clamp to 1: from level 30, Azalt50 gives Max(-20, 1) = 1.
                level = Mathf.Max(level - 50, 1);
                PlayerPrefs.SetInt("Level", level);
                leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
            }
            else if (butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Azalt5")
            {
                level = Mathf.Max(level - 5, 1);
                PlayerPrefs.SetInt("Level", level);
                leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
            }
            else if (butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Azalt1")
            {
                level = Mathf.Max(level - 1, 1);
                PlayerPrefs.SetInt("Level", level);
                leveltext.GetComponent<TextMesh>().text = "Level: " + level.ToString();
            }
            else if(butonkontrol.collider != null && butonkontrol.collider.gameObject.name == "Gizle")
            {
                // Artir50's state stands for the whole group: if it is hidden, all seven objects
                // are shown, otherwise all are hidden. Gizle is not in the list, so it stays
                // clickable.
                if (!(gameObject.transform.Find("Artir50").gameObject.activeInHierarchy))
                {
                    gameObject.transform.Find("Artir50").gameObject.SetActive(true);
                    gameObject.transform.Find("Artir5").gameObject.SetActive(true);
                    gameObject.transform.Find("Artir1").gameObject.SetActive(true);
                    gameObject.transform.Find("Azalt50").gameObject.SetActive(true);
                    gameObject.transform.Find("Azalt5").gameObject.SetActive(true);
                    gameObject.transform.Find("Azalt1").gameObject.SetActive(true);
                    gameObject.transform.Find("Level").gameObject.SetActive(true);
                }
                else
                {
                    gameObject.transform.Find("Artir50").gameObject.SetActive(false);
                    gameObject.transform.Find("Artir5").gameObject.SetActive(false);
                    gameObject.transform.Find("Artir1").gameObject.SetActive(false);
                    gameObject.transform.Find("Azalt50").gameObject.SetActive(false);
                    gameObject.transform.Find("Azalt5").gameObject.SetActive(false);
                    gameObject.transform.Find("Azalt1").gameObject.SetActive(false);
                    gameObject.transform.Find("Level").gameObject.SetActive(false);
                }
            }
        }

    }
}

/*
 * Lays out the game's top bar for any screen size. The score label goes near the top-left corner,
 * the level label near the top-right, and the base line is centred at 94.2% of screen height, 6
 * units from the camera.
 */
using UnityEngine;

public class Gameobjeler : MonoBehaviour {
    GameObject Scoreobje;
    GameObject Levelobje;
    GameObject Ustcizgi;
    Vector2 kameraebat;
    // Use this for initialization
    void Start () {
        kameraebat = new Vector2(Screen.width, Screen.height);
        kameraebat = Camera.main.ScreenToWorldPoint(kameraebat);
        Scoreobje = GameObject.FindGameObjectWithTag("Score");
        Levelobje = GameObject.FindGameObjectWithTag("Level");
        Ustcizgi = GameObject.FindGameObjectWithTag("Ustcizgi");
        Scoreobje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width*0.02f, Screen.height * 0.97f,6f));
        Levelobje.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width * 0.98f, Screen.height * 0.97f, 6f));
        // A width of kameraebat.x / 3 is the length the progress line in Levelbitis reaches when
        // the level is cleared.
        Ustcizgi.transform.localScale = new Vector3(kameraebat.x/3, 0.05f, 1);
        Ustcizgi.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width / 2, Screen.height*0.942f, 6f));
    }
}

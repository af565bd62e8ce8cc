/*
 * Tracks how many objects in the level remain to be cleared and ends the level when none are left.
 * Start counts them once: each child of the "Cisimhepsi" object counts as one, and each
 * "Coklucisimler" object adds its child count minus one. Each call to Levelkontrol removes one and
 * grows the progress line. At zero it raises the saved level and, one second later, shows the win
 * board, with the score carried into the next level.
 */
using UnityEngine;

public class Levelbitis : MonoBehaviour {

    GameObject Cisimhepsi;
    public GameObject tabloarka;
    GameObject gamecontrol;
    GameObject Scoretablo;
    GameObject Ustcizgilevel;
    GameObject Sesoynat;
    GameObject reklam;
    GameObject liderboard;
    int Cisimsayisi;
    int Kalancisimsayisi;
    int Coklucisimsayisi;
    /// <summary>
    /// Line width per cleared object. It is chosen so that the line reaches kameraebat.x / 3 when
    /// all objects are cleared, the same width Gameobjeler gives the base line.
    /// </summary>
    float cizgiilerlemeorani;
    int patlayancisimsayisi;
    public int ilkhighscore;
    Vector2 kameraebat;
    GameObject[] gameObjects;
    // Use this for initialization
    void Start () {
        Cisimhepsi = GameObject.FindGameObjectWithTag("Cisimhepsi");
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        Scoretablo = GameObject.FindGameObjectWithTag("Scoretablo");      
        Ustcizgilevel = GameObject.FindGameObjectWithTag("Ustcizgilevel");
        Sesoynat = GameObject.FindGameObjectWithTag("Sesoynat");
        reklam = GameObject.FindGameObjectWithTag("Reklam");
        liderboard = GameObject.FindGameObjectWithTag("Liderboard");
        
        kameraebat = new Vector2(Screen.width, Screen.height);
        kameraebat = Camera.main.ScreenToWorldPoint(kameraebat);

        Cisimsayisi = Cisimhepsi.transform.childCount;
        Cisimsayisiyenile();
        // Cisimsayisiyenile must run first, because it fills Coklucisimsayisi.
        Cisimsayisi += Coklucisimsayisi;
        Kalancisimsayisi = Cisimhepsi.transform.childCount+Coklucisimsayisi;
        // For example, a half-width of 3 and 10 objects give 0.1 per object: after 4 clears the
        // line is 0.4 wide, and after 10 it is 1.0.
        cizgiilerlemeorani = kameraebat.x / 3 / Cisimsayisi;
        ilkhighscore = PlayerPrefs.GetInt("Highscore");
       

    }

    public void Levelkontrol()
    {
        Kalancisimsayisi -= 1;
        Ustcizgikirmizi();
        if (Kalancisimsayisi <= 0)
        {
            gamecontrol.GetComponent<Geritusu>().geritek = false;
            // The saved level goes up by one, counting from 1 if the key is unset.
            PlayerPrefs.SetInt("Level", PlayerPrefs.GetInt("Level",1)+1);
            Invoke("Tablogetir", 1f);
        }
    }

    void Tablogetir()
    {
        reklam.GetComponent<Reklam>().Reklamgoster();
        // Saved so that Scorelevel starts the next level from this score.
        PlayerPrefs.SetInt("Scoretut", gamecontrol.GetComponent<Scorelevel>().Score);
        Sesoynat.GetComponent<Sesoynat>().Kazanma();
        Instantiate(tabloarka, new Vector3(0f, 0f, -2f), Quaternion.identity);
        if (gamecontrol.GetComponent<Scorelevel>().Score > ilkhighscore)
        {
            Scoretablo.transform.Find("New").gameObject.SetActive(true);
            liderboard.GetComponent<Liderboard>().Liderskorgonder();
        }      
        Scoretablo.transform.Find("Next").gameObject.SetActive(true);
        Scoretablo.transform.position = new Vector3(0, 0, -2);
        Scoretablo.transform.Find("Scoresimdi").GetComponent<TextMesh>().text = gamecontrol.GetComponent<Scorelevel>().Score.ToString();
        Scoretablo.transform.Find("Highscore").GetComponent<TextMesh>().text = ilkhighscore.ToString();
        Destroy(gamecontrol.gameObject.GetComponent("Topolustur"));
        Camera.main.GetComponent<Butondokunma>().enabled = true;

    }
    void Ustcizgikirmizi()
    {
        patlayancisimsayisi = (Cisimsayisi - Kalancisimsayisi);
        Ustcizgilevel.transform.localScale = new Vector3(patlayancisimsayisi * cizgiilerlemeorani, 0.05f, 1);
        // Placed 5.9 units from the camera, 0.1 nearer than the base line that Gameobjeler places
        // at 6.
        Ustcizgilevel.transform.position = Camera.main.ScreenToWorldPoint(new Vector3(Screen.width/2, Screen.height * 0.942f, 5.9f));
    }
    void Cisimsayisiyenile()
    {
        Coklucisimsayisi = 0;
        gameObjects = GameObject.FindGameObjectsWithTag("Coklucisimler");
        for(int i = 0; i < gameObjects.Length; i++)
        {
            // For example, a group with 3 children adds 2.
            Coklucisimsayisi += gameObjects[i].transform.childCount-1;
        }
    }
}

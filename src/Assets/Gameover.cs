/*
 * Ends a round on failure. Oyunbitir stops play at once, and 1.3 seconds later Tablogetir shows
 * the result board. The carried score is reset so that the next round starts from zero. The high
 * score shown is the one Levelbitis read when the level started.
 */
using UnityEngine;

public class Gameover : MonoBehaviour {

    public GameObject tabloarka;
    GameObject gamecontrol;
    GameObject Scoretablo;
    GameObject Sesoynat;
    GameObject reklam;
    GameObject liderboard;
    /// <summary>
    /// Read before play starts, because Scorelevel writes "Highscore" during play; a comparison
    /// against the live key could never find a new record.
    /// </summary>
    int ilkhighscore;
    public bool usttemasgameover;
	// Use this for initialization
	void Start () {
        usttemasgameover = false;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        Scoretablo = GameObject.FindGameObjectWithTag("Scoretablo");
        Sesoynat = GameObject.FindGameObjectWithTag("Sesoynat");
        reklam = GameObject.FindGameObjectWithTag("Reklam");
        liderboard = GameObject.FindGameObjectWithTag("Liderboard");
        ilkhighscore = PlayerPrefs.GetInt("Highscore");
    }

    public void Oyunbitir()
    {
        // This guard makes the ending run only once, however many times it is called.
        if (usttemasgameover)
        {
            return;
        }
        usttemasgameover = true;
        PlayerPrefs.SetInt("Scoretut", 0);
        Sesoynat.GetComponent<Sesoynat>().Yanma();
        gamecontrol.GetComponent<Geritusu>().geritek = false;
        GameObject Cisimhepsi = GameObject.FindGameObjectWithTag("Cisimhepsi");
        Cisimhepsi.gameObject.GetComponent<Prefabhareket>().enabled = false;
        // Removed by its type name, so the component is gone for the rest of the scene rather than
        // just disabled.
        Destroy(gamecontrol.gameObject.GetComponent("Topolustur"));
        Invoke("Tablogetir", 1.3f);

    }

    void Tablogetir()
    {
        reklam.GetComponent<Reklam>().Reklamgoster();
        GameObject tophepsi = GameObject.FindGameObjectWithTag("Tophepsi");
        Destroy(tophepsi);
       Instantiate(tabloarka, new Vector3(0f, 0f, -2f), Quaternion.identity);
        // The test is strictly greater: a score that only equals the earlier record shows no "New"
        // mark and submits nothing.
        if (gamecontrol.GetComponent<Scorelevel>().Score > ilkhighscore)
        {
            Scoretablo.transform.Find("New").gameObject.SetActive(true);
            liderboard.GetComponent<Liderboard>().Liderskorgonder();
        }
        Scoretablo.transform.Find("Restart").gameObject.SetActive(true);
        Scoretablo.transform.Find("Gameover").gameObject.SetActive(true);
        Scoretablo.transform.position = new Vector3(0, 0, -2);
        Scoretablo.transform.Find("Scoresimdi").GetComponent<TextMesh>().text = gamecontrol.GetComponent<Scorelevel>().Score.ToString();
        Scoretablo.transform.Find("Highscore").GetComponent<TextMesh>().text =  gamecontrol.GetComponent<Levelbitis>().ilkhighscore.ToString();
        Camera.main.GetComponent<Butondokunma>().enabled = true;

    }
}

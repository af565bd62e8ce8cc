/*
 * Holds the running score for the level and keeps the on-screen score, the level label and the
 * stored high score in step. Start loads the score carried over from the previous level
 * ("Scoretut", 0 if unset) and the saved level. Scoreguncelle, called after each score change,
 * advances Cisimparcaparca, redraws the score and raises "Highscore" as soon as the score passes
 * it.
 */
using UnityEngine;

public class Scorelevel : MonoBehaviour {

    public int Score;
    public int Level;
    GameObject Scoreobje;
    GameObject Levelobje;
    GameObject cisimler;
    public int Highscore;



		// Use this for initialization
	void Start () {
        cisimler = GameObject.FindGameObjectWithTag("Cisimhepsi");
        Highscore = PlayerPrefs.GetInt("Highscore");
        Scoreobje = GameObject.FindGameObjectWithTag("Score");
        Scoreobje.GetComponent<TextMesh>().text = "SCORE: " + PlayerPrefs.GetInt("Scoretut", 0).ToString();
        Score = PlayerPrefs.GetInt("Scoretut", 0);
        Levelobje = GameObject.FindGameObjectWithTag("Level");
        Levelobje.GetComponent<TextMesh>().text = "LEVEL: " + PlayerPrefs.GetInt("Level", 1).ToString();
    }
       /// <summary>
       /// Resets the high score, the level and the carried score to their starting values.
       /// </summary>
       void Levelsifirla()
    {
        PlayerPrefs.SetInt("Highscore", 0);
        PlayerPrefs.SetInt("Level", 1);
        PlayerPrefs.SetInt("Scoretut",0); 
    }

    public void Scoreguncelle()
    {
        cisimler.GetComponent<Cisimparcaparca>().Siradakicisim();
        Scoreobje.GetComponent<TextMesh>().text = "SCORE: " + Score.ToString();
        if(Score > Highscore)
        {
            PlayerPrefs.SetInt("Highscore", Score);
            Highscore = PlayerPrefs.GetInt("Highscore");
        }
    }
}

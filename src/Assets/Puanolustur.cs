/*
 * Awards points when an object pops and keeps a combo streak. Pops that follow one another within
 * 1.5 seconds raise a streak counter, and each pop is worth the saved level times the streak.
 * Puanuret spawns a floating score label at cisimpuanlarikonum, coloured by gelenrenk. It also
 * plays a pop sound for the streak and adds the points to Scorelevel, which redraws the score.
 * Both public fields are read on each call, so they must hold the current pop's position and
 * colour before Puanuret runs. The streak runs from 1 to 15 and then starts over.
 */
using UnityEngine;

public class Puanolustur : MonoBehaviour {
    public GameObject Puan;
    public Vector3 cisimpuanlarikonum;
    public int gelenrenk;
    /// <summary>
    /// Looked up by tag in Start, so Puanuret needs Start to have run first.
    /// </summary>
    GameObject gamecontrol;
    float patlamaarasizaman;
    /// <summary>
    /// Time of the latest pop, reset in every case. The 1.5-second window is therefore measured
    /// from the previous pop, not from the first pop of the streak.
    /// </summary>
    float ilkpatlamazamani;
    float sonpatlamazamani;
    /// <summary>
    /// Streak length, starting at 1. It picks the switch case and so the multiplier.
    /// </summary>
    int ardardapatlamasayisi;
    /// <summary>
    /// False before the first pop and after a lapse or a full streak, so the next pop scores as
    /// case 1 with no time check.
    /// </summary>
    bool patlamaserisi;
    GameObject Sesoynat;
    int level;

    // Use this for initialization
    void Start () {
        patlamaserisi = false;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        Sesoynat = GameObject.FindGameObjectWithTag("Sesoynat");
        ardardapatlamasayisi = 1;
        // Read once in Start: a change to the saved level during play does not change the points.
        level = PlayerPrefs.GetInt("Level",1);
    }

    /// <summary>
    /// Called once per pop. It first updates the streak from the time since the previous pop, then
    /// scores by the updated streak.
    /// </summary>
    public void Puanuret()
    {
        if(patlamaserisi == true )
        {
            patlamaarasizaman = Time.time - ilkpatlamazamani;
            // For example, pops at 10.0 s, 11.2 s and 12.9 s: the second comes 1.2 s after the
            // first and scores double; the third comes 1.7 s after the second, so the streak falls
            // back to single.
            if(patlamaarasizaman <= 1.5f)
            {
                ardardapatlamasayisi += 1;
            }
            else
            {
                ardardapatlamasayisi = 1;
                patlamaserisi = false;
            }
        }

        // Case n spawns a label reading "+" followed by level times n, and adds that amount. With
        // level 3, a three-pop streak gives +3, +6 and +9, 18 points in all.
        switch (ardardapatlamasayisi)
        {
            case 1:
                // Each label is a new, unrotated instance of the Puan prefab at the pop position.
                GameObject puanurettutampatlama = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama.transform.GetComponent<TextMesh>().text = "+" + level.ToString();
                puanurettutampatlama.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level);
                ilkpatlamazamani = Time.time;
                // Only case 1 starts a streak; the later cases leave the flag set.
                patlamaserisi = true;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(1);
                break;
            case 2:
                GameObject puanurettutampatlama2 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama2.transform.GetComponent<TextMesh>().text = "+"+(level*2).ToString();
                puanurettutampatlama2.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level*2);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(2);
                break;
            case 3:
                GameObject puanurettutampatlama3 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama3.transform.GetComponent<TextMesh>().text = "+" + (level * 3).ToString();
                puanurettutampatlama3.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 3);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(3);
                break;
            case 4:
                GameObject puanurettutampatlama4 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama4.transform.GetComponent<TextMesh>().text = "+" + (level * 4).ToString();
                puanurettutampatlama4.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 4);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(4);
                break;
            case 5:
                GameObject puanurettutampatlama5 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama5.transform.GetComponent<TextMesh>().text = "+" + (level * 5).ToString();
                puanurettutampatlama5.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 5);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(5);
                break;
            case 6:
                GameObject puanurettutampatlama6 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama6.transform.GetComponent<TextMesh>().text = "+" + (level * 6).ToString();
                puanurettutampatlama6.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 6);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 7:
                GameObject puanurettutampatlama7 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama7.transform.GetComponent<TextMesh>().text = "+" + (level * 7).ToString();
                puanurettutampatlama7.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 7);
                ilkpatlamazamani = Time.time;
                // From here on, the sound index stays at 6 while the multiplier keeps rising.
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 8:
                GameObject puanurettutampatlama8 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama8.transform.GetComponent<TextMesh>().text = "+" + (level * 8).ToString();
                puanurettutampatlama8.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 8);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 9:
                GameObject puanurettutampatlama9 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama9.transform.GetComponent<TextMesh>().text = "+" + (level * 9).ToString();
                puanurettutampatlama9.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 9);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 10:
                GameObject puanurettutampatlama10 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama10.transform.GetComponent<TextMesh>().text = "+" + (level * 10).ToString();
                puanurettutampatlama10.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 10);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 11:
                GameObject puanurettutampatlama11 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama11.transform.GetComponent<TextMesh>().text = "+" + (level * 11).ToString();
                puanurettutampatlama11.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 11);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 12:
                GameObject puanurettutampatlama12 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama12.transform.GetComponent<TextMesh>().text = "+" + (level * 12).ToString();
                puanurettutampatlama12.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 12);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 13:
                GameObject puanurettutampatlama13 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama13.transform.GetComponent<TextMesh>().text = "+" + (level * 13).ToString();
                puanurettutampatlama13.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 13);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 14:
                GameObject puanurettutampatlama14 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama14.transform.GetComponent<TextMesh>().text = "+" + (level * 14).ToString();
                puanurettutampatlama14.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 14);
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;
            case 15:
                GameObject puanurettutampatlama15 = Instantiate(Puan, cisimpuanlarikonum, Quaternion.identity);
                puanurettutampatlama15.transform.GetComponent<TextMesh>().text = "+" + (level * 15).ToString();
                puanurettutampatlama15.transform.GetComponent<Puanefekt>().renksec = gelenrenk;
                Scoreguncelleme(level * 15);
                // The fifteenth pop in a row closes the streak: the counter and the flag are
                // reset, so the next pop scores single again, whatever the timing.
                ardardapatlamasayisi = 1;
                patlamaserisi = false;
                ilkpatlamazamani = Time.time;
                Sesoynat.GetComponent<Sesoynat>().Sespatlama(6);
                break;

        }       
    }
    /// <summary>
    /// Adds to the public Score on Scorelevel, then has it refresh, which redraws the text and
    /// updates the high score.
    /// </summary>
    void Scoreguncelleme(int sayi)
    {
        gamecontrol.GetComponent<Scorelevel>().Score += sayi;
        gamecontrol.GetComponent<Scorelevel>().Scoreguncelle();
    }
}

/*
 * Builds one level's obstacles once, in Awake. The screen's top-right corner is converted to world
 * units, the stored level picks a layout, and spawn helpers instantiate prefabs under the object
 * tagged Cisimhepsi at a random x inset from the edges. The field kamera.y acts as a cursor: each
 * object is placed at -kamera.y plus or minus 0.4, and Cisimlerarasibosluk grows kamera.y, so
 * successive obstacles are laid out further below the bottom edge. Layouts also set
 * topolusmaaraligi on the Topolustur component of the Gamecontrol object, so that component must
 * be there.
 */
using UnityEngine;

public class Cisimolustur : MonoBehaviour
{
    public GameObject noktabeyaz;
    public GameObject noktakirmizi;
    public GameObject dairebeyaz;
    public GameObject dairekirmizi;
    public GameObject dairebeyazkirmizi;
    public GameObject dairekirmizibeyaz;
    public GameObject Cubukbeyaz;
    public GameObject Cubukkirmizi;
    public GameObject Donencubukbeyaz;
    public GameObject Donencubukkirmizi;
    public GameObject Coklucubuk;
    public GameObject Coklucubukdiger;
    public GameObject Coklucubukdaire;
    public GameObject Cokludonencubuk;
    public GameObject Coklunokta;

    GameObject Noktaobje, Daireobje, gamecontrol, Cisimhepsi, Cubukobje, Donencubukobje;
    GameObject Coklucubukobje, Coklucubukdaireobje, Cokludonencubukobje, Coklunoktaobje;

    /// <summary>
    /// noktaebat is the scale set in Noktaolusturma; maxdaireebat is the upper bound of random
    /// circle sizes (the lower bound is 4.5); maxdairenoktaebat is the fixed size used by
    /// Dairenoktaolusturma.
    /// </summary>
    public float noktaebat, maxdaireebat, maxdairenoktaebat;
    /// <summary>
    /// Each layout overwrites only the values it names, so the rest keep their Inspector values.
    /// </summary>
    public int Noktazorluk, Merkeznoktazorluk, Cubukzorluk, Donencubukzorluk;
    public float prefabhiz;

    /// <summary>
    /// x is used as the right edge and its negation as the left edge; y is advanced as the downward
    /// spawn cursor.
    /// </summary>
    Vector2 kamera;
    /// <summary>
    /// Last random x picked by a spawn helper; Noktaolusturma reads it again to place its second
    /// point.
    /// </summary>
    float kameradeger;
    /// <summary>
    /// levelcisimsayisi is set only by Zorlukayarla and bounds the loop in Digerleveller.
    /// </summary>
    int level, levelcisimsayisi;

    /// <summary>
    /// Running in Awake means the whole level exists before any Start or Update. Camera.main must
    /// find a camera tagged MainCamera for the conversion below.
    /// </summary>
    void Awake()
    {
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        kamera = new Vector2(Screen.width, Screen.height); // Ekran Uzunlugu Ve Genisligi
        kamera = Camera.main.ScreenToWorldPoint(kamera); // World Uzunlugu Ve Genisligine Ceviriliyor
        Cisimhepsi = GameObject.FindGameObjectWithTag("Cisimhepsi");
        Levelsec();
    }
    void Levelsec()
    {
        // Every layout starts 0.4 below the bottom edge; the LevelN methods add their own margin
        // on top of this.
        kamera.y = kamera.y + 0.4f;
        // A missing key gives level 1. Values 1 to 10 have fixed layouts; anything else, including
        // 0 or negatives, goes to Digerleveller.
        level = PlayerPrefs.GetInt("Level", 1);

        switch (level)
        {
            case 1:
                Level1();
                break;
            case 2:
                Level2();
                break;
            case 3:
                Level3();
                break;
            case 4:
                Level4();
                break;
            case 5:
                Level5();
                break;
            case 6:
                Level6();
                break;
            case 7:
                Level7();
                break;
            case 8:
                Level8();
                break;
            case 9:
                Level9();
                break;
            case 10:
                Level10();
                break;
            default:
                Digerleveller();
                break;
        }
    }
    /// <summary>
    /// Moves the cursor down by bosluk world units; calling it before and after a spawn sets the
    /// gap above and below that object.
    /// </summary>
    void Cisimlerarasibosluk(float bosluk) // Cisimler Arasi Bosluk Miktari
    {
        kamera.y = kamera.y + bosluk;
    }
    /// <summary>
    /// Spawns one of the two two-colour circles, turned 180 degrees about z and sized to
    /// maxdairenoktaebat, so its size comes from the level rather than from chance.
    /// </summary>
    void Dairenoktaolusturma()
    {
        // x is inset 1.18 from each edge: with kamera.x = 2.8 it falls between -1.62 and 1.62.
        // Random.Range(1, 3) returns 1 or 2, so each prefab is chosen half the time.
        kameradeger = Random.Range((kamera.x - 1.180f), ((kamera.x * -1) + 1.180f));
        if (Random.Range(1, 3) == 1)
        {
            Daireobje = Instantiate(dairebeyazkirmizi, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Daireobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        else
        {
            Daireobje = Instantiate(dairekirmizibeyaz, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Daireobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        Daireobje.gameObject.transform.rotation = Quaternion.Euler(0, 0, 180);

        Daireobje.gameObject.transform.localScale = new Vector3(maxdairenoktaebat, maxdairenoktaebat, 0.1f);
    }
    /// <summary>
    /// Spawns a single-colour circle with a random uniform size; maxdaireebat must already be set
    /// by the layout (8 in Level2, 10 in Level10 and in generated levels).
    /// </summary>
    void Daireolusturma()
    {
        kameradeger = Random.Range((kamera.x - 1.180f), ((kamera.x * -1) + 1.180f));
        if (Random.Range(1, 3) == 1)
        {
            Daireobje = Instantiate(dairebeyaz, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Daireobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        else
        {
            Daireobje = Instantiate(dairekirmizi, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Daireobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        Daireobje.transform.parent = Cisimhepsi.gameObject.transform;
        // With maxdaireebat = 8 the scale lies between 4.5 and 8 on x and y, while z stays 0.1.
        float kucukebat = Random.Range(4.5f, maxdaireebat);
        Daireobje.transform.localScale = new Vector3(kucukebat, kucukebat, 0.1f);
    }
    /// <summary>
    /// Spawns a pair of points, each white or red at random. The two points are 0.8 apart
    /// vertically and at least 1.8 apart horizontally, and both are inset 1.1 from the edges.
    /// </summary>
    void Noktaolusturma()
    {
        kameradeger = Random.Range((kamera.x - 1.100f), ((kamera.x * -1) + 1.100f));

        if (Random.Range(1, 3) == 1)
        {
            Noktaobje = Instantiate(noktabeyaz, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Noktaobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        else
        {
            Noktaobje = Instantiate(noktakirmizi, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Noktaobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        // The second point goes to the right when there is room for the 1.8 offset plus the 1.1
        // margin, otherwise to the left. With kamera.x = 2.8, a first x of -1.5 leaves 2.5, so the
        // second lands between 0.3 and 1.7. A first x of 0.5 leaves only 0.5, so it lands between
        // -1.7 and -1.3.
        if ((kamera.x - (kameradeger + 1.800f)) >= 1.100f)
        {
            kameradeger = Random.Range((kameradeger + 1.800f), (kamera.x - 1.100f));
            if (Random.Range(1, 3) == 1)
            {
                // The second point sits 0.4 below the cursor row, 0.8 lower than the first.
                Noktaobje = Instantiate(noktabeyaz, new Vector2(kameradeger, ((kamera.y * -1) - 0.400f)), Quaternion.identity);
                Noktaobje.transform.parent = Cisimhepsi.gameObject.transform;
            }
            else
            {
                Noktaobje = Instantiate(noktakirmizi, new Vector2(kameradeger, ((kamera.y * -1) - 0.400f)), Quaternion.identity);
                Noktaobje.transform.parent = Cisimhepsi.gameObject.transform;
            }
        }
        else
        {
            kameradeger = Random.Range((kameradeger - 1.800f), ((kamera.x * -1) + 1.100f));
            if (Random.Range(1, 3) == 1)
            {
                Noktaobje = Instantiate(noktabeyaz, new Vector2(kameradeger, ((kamera.y * -1) - 0.400f)), Quaternion.identity);
                Noktaobje.transform.parent = Cisimhepsi.gameObject.transform;
            }
            else
            {
                Noktaobje = Instantiate(noktakirmizi, new Vector2(kameradeger, ((kamera.y * -1) - 0.400f)), Quaternion.identity);
                Noktaobje.transform.parent = Cisimhepsi.gameObject.transform;
            }
        }
        Noktaobje.transform.localScale = new Vector3(noktaebat, noktaebat, 0.1f);
    }
    /// <summary>
    /// Spawns a single bar inset 1.42 from each edge; no scale is set, so its size comes from the
    /// prefab.
    /// </summary>
    void Cubukolusturma()
    {
        kameradeger = Random.Range((kamera.x - 1.420f), ((kamera.x * -1) + 1.420f));
        if (Random.Range(1, 3) == 1)
        {
            Cubukobje = Instantiate(Cubukbeyaz, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Cubukobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        else
        {
            Cubukobje = Instantiate(Cubukkirmizi, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Cubukobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
    }
    /// <summary>
    /// Same placement as Cubukolusturma, choosing between Donencubukbeyaz and Donencubukkirmizi.
    /// </summary>
    void Donencubukolusturma()
    {
        kameradeger = Random.Range((kamera.x - 1.420f), ((kamera.x * -1) + 1.420f));
        if (Random.Range(1, 3) == 1)
        {
            Donencubukobje = Instantiate(Donencubukbeyaz, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Donencubukobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        else
        {
            Donencubukobje = Instantiate(Donencubukkirmizi, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Donencubukobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
    }
    /// <summary>
    /// Spawns Coklucubuk or Coklucubukdiger, each with an even chance, centred at x = 0.
    /// </summary>
    void Coklucubukolusturma()
    {
        kameradeger = Random.Range((kamera.x - 1.420f), ((kamera.x * -1) + 1.420f));
        if (Random.Range(1, 3) == 1)
        {
            Coklucubukobje = Instantiate(Coklucubuk, new Vector2(0, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Coklucubukobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
        else
        {
            Coklucubukobje = Instantiate(Coklucubukdiger, new Vector2(0, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
            Coklucubukobje.transform.parent = Cisimhepsi.gameObject.transform;
        }
    }
    /// <summary>
    /// The edge inset is 1.66 here, 2.3 for Cokludonencubuk and 2.56 for Coklunokta.
    /// </summary>
    void Coklucubukdaireolusturma()
    {
        kameradeger = Random.Range((kamera.x - 1.660f), ((kamera.x * -1) + 1.660f));
        Coklucubukdaireobje = Instantiate(Coklucubukdaire, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
        Coklucubukdaireobje.transform.parent = Cisimhepsi.gameObject.transform;
    }
    void Cokludonencubukolusturma()
    {
        kameradeger = Random.Range((kamera.x - 2.300f), ((kamera.x * -1) + 2.300f));
        Cokludonencubukobje = Instantiate(Cokludonencubuk, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
        Cokludonencubukobje.transform.parent = Cisimhepsi.gameObject.transform;
    }
    void Coklunoktaolusturma()
    {
        // With kamera.x = 2.8, Coklunokta's x lies only between -0.24 and 0.24.
        kameradeger = Random.Range((kamera.x - 2.560f), ((kamera.x * -1) + 2.560f));
        Coklunoktaobje = Instantiate(Coklunokta, new Vector2(kameradeger, ((kamera.y * -1) + 0.400f)), Quaternion.identity);
        Coklunoktaobje.transform.parent = Cisimhepsi.gameObject.transform;
    }
    /// <summary>
    /// Makes two point pairs 3 units apart, since the loop runs for i = 1 and 2.
    /// </summary>
    void Level1()
    {
        kamera.y = kamera.y + 0.6f; // Level 0 Olmadigi Icin Startta Boslugu Fazlaca Aciyoruz
        // This is the repeat interval, in seconds, that Topolustur passes to InvokeRepeating when
        // a press starts. It is set here in Awake, so it is in place before any input.
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.05f;
        Noktazorluk = 12;

        for (int i = 1; i < 3; i++)
        {
            Noktaolusturma();
            Cisimlerarasibosluk(3f);
        }
    }
    /// <summary>
    /// Makes three circles 4 units apart, each with a size of at most 8.
    /// </summary>
    void Level2()
    {
        kamera.y = kamera.y + 0.8f; // Level 0 Olmadigi Icin Startta Boslugu Fazlaca Aciyoruz
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.05f;
        maxdaireebat = 8f;

        for (int i = 1; i < 4; i++)
        {
            Daireolusturma();
            Cisimlerarasibosluk(4f);
        }
    }
    /// <summary>
    /// Makes three two-colour circles 5.5 apart, each at scale 8.
    /// </summary>
    void Level3()
    {
        kamera.y = kamera.y + 1f; // Level 0 Olmadigi Icin Startta Boslugu Fazlaca Aciyoruz
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.05f;
        maxdairenoktaebat = 8f;
        Merkeznoktazorluk = 12;
        for (int i = 1; i < 4; i++)
        {
            Dairenoktaolusturma();
            Cisimlerarasibosluk(5.5f);
        }
    }
    /// <summary>
    /// Makes three bars 3 units apart.
    /// </summary>
    void Level4()
    {
        kamera.y = kamera.y + 0.4f;
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.05f;
        Cubukzorluk = 60;
        for (int i = 1; i < 4; i++)
        {
            Cubukolusturma();
            Cisimlerarasibosluk(3f);
        }
    }
    /// <summary>
    /// Makes three Donencubuk objects 4 units apart.
    /// </summary>
    void Level5()
    {
        kamera.y = kamera.y + 1f;
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.05f;
        Donencubukzorluk = 60;
        for (int i = 1; i < 4; i++)
        {
            Donencubukolusturma();
            Cisimlerarasibosluk(4f);
        }
    }
    /// <summary>
    /// Gaps of 1.2 before and 5 after each object make consecutive spawns 6.2 apart, with three
    /// objects in all.
    /// </summary>
    void Level6()
    {
        kamera.y = kamera.y + 1f;
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.05f;
        Cubukzorluk = 12;

        for (int i = 1; i < 4; i++)
        {
            Cisimlerarasibosluk(1.2f);
            Coklucubukolusturma();
            Cisimlerarasibosluk(5f);
        }
    }
    /// <summary>
    /// Consecutive spawns are 0.6 + 5 = 5.6 apart, and balls come every 0.04 seconds.
    /// </summary>
    void Level7()
    {
        kamera.y = kamera.y + 1.2f;
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.04f;
        Cubukzorluk = 12;

        for (int i = 1; i < 4; i++)
        {
            Cisimlerarasibosluk(0.6f);
            Coklucubukdaireolusturma();
            Cisimlerarasibosluk(5f);
        }
    }
    /// <summary>
    /// Consecutive spawns are 1.2 + 4 = 5.2 apart.
    /// </summary>
    void Level8()
    {
        kamera.y = kamera.y + 1.2f;
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.04f;
        Donencubukzorluk = 15;

        for (int i = 1; i < 4; i++)
        {
            Cisimlerarasibosluk(1.2f);
            Cokludonencubukolusturma();
            Cisimlerarasibosluk(4f);
        }
    }
    /// <summary>
    /// Consecutive spawns are 0.4 + 4 = 4.4 apart.
    /// </summary>
    void Level9()
    {
        kamera.y = kamera.y + 1f;
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.04f;
        Noktazorluk = 20;

        for (int i = 1; i < 4; i++)
        {
            Cisimlerarasibosluk(0.4f);
            Coklunoktaolusturma();
            Cisimlerarasibosluk(4f);
        }
    }
    /// <summary>
    /// Makes five random picks (i = 1 to 5) from the same table as Digerleveller, with fixed tuning
    /// and no margin beyond the 0.4 from Levelsec.
    /// </summary>
    void Level10()
    {
        gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.03f;
        Noktazorluk = 24;
        maxdaireebat = 10f;
        maxdairenoktaebat = 10f;
        Merkeznoktazorluk = 24;
        Cubukzorluk = 25;
        Donencubukzorluk = 25;
        for (int i = 1; i < 6; i++)
        {
            // Random.Range(1, 11) yields 1 to 10. Cases 1 to 8 each have a 1 in 10 chance, and
            // both 9 and 10 fall to the default, so Dairenoktaolusturma is twice as likely as any
            // other pick.
            switch (Random.Range(1, 11))
            {
                case 1:
                    Cisimlerarasibosluk(1.3f);
                    Noktaolusturma();
                    Cisimlerarasibosluk(1.3f);
                    break;
                case 2:
                    Cisimlerarasibosluk(1f);
                    Daireolusturma();
                    Cisimlerarasibosluk(1f);
                    break;
                case 3:
                    Cisimlerarasibosluk(0.8f);
                    Cubukolusturma();
                    Cisimlerarasibosluk(1f);
                    break;
                case 4:
                    Cisimlerarasibosluk(2f);
                    Donencubukolusturma();
                    Cisimlerarasibosluk(2f);
                    break;
                case 5:
                    Cisimlerarasibosluk(2f);
                    Coklucubukolusturma();
                    Cisimlerarasibosluk(1.6f);
                    break;
                case 6:
                    Cisimlerarasibosluk(2.2f);
                    Coklucubukdaireolusturma();
                    Cisimlerarasibosluk(2.2f);
                    break;
                case 7:
                    Cisimlerarasibosluk(2.4f);
                    Cokludonencubukolusturma();
                    Cisimlerarasibosluk(2.4f);
                    break;
                case 8:
                    Cisimlerarasibosluk(2.1f);
                    Coklunoktaolusturma();
                    Cisimlerarasibosluk(2.8f);
                    break;
                default:
                    Cisimlerarasibosluk(1.2f);
                    Dairenoktaolusturma();
                    Cisimlerarasibosluk(1.2f);
                    break;
            }
        }
    }
    /// <summary>
    /// Zorlukayarla must run first, because it sets levelcisimsayisi and the circle sizes the
    /// helpers read. The loop makes levelcisimsayisi - 1 objects: at level 50 the count is 8,
    /// giving 7 objects. If no band in Zorlukayarla matches (level 0 or below), the count stays 0
    /// and nothing spawns.
    /// </summary>
    void Digerleveller()
    {
        Zorlukayarla();
        for (int i = 1; i < levelcisimsayisi; i++)
        {
            switch (Random.Range(1, 11))
            {
                case 1:
                    Cisimlerarasibosluk(1.3f);
                    Noktaolusturma();
                    Cisimlerarasibosluk(1.3f);
                    break;
                case 2:
                    Cisimlerarasibosluk(1f);
                    Daireolusturma();
                    Cisimlerarasibosluk(1f);
                    break;
                case 3:
                    Cisimlerarasibosluk(0.8f);
                    Cubukolusturma();
                    Cisimlerarasibosluk(1f);
                    break;
                case 4:
                    Cisimlerarasibosluk(2f);
                    Donencubukolusturma();
                    Cisimlerarasibosluk(2f);
                    break;
                case 5:
                    Cisimlerarasibosluk(2f);
                    Coklucubukolusturma();
                    Cisimlerarasibosluk(1.6f);
                    break;
                case 6:
                    Cisimlerarasibosluk(2.2f);
                    Coklucubukdaireolusturma();
                    Cisimlerarasibosluk(2.2f);
                    break;
                case 7:
                    Cisimlerarasibosluk(2.4f);
                    Cokludonencubukolusturma();
                    Cisimlerarasibosluk(2.4f);
                    break;
                case 8:
                    Cisimlerarasibosluk(2.1f);
                    Coklunoktaolusturma();
                    Cisimlerarasibosluk(2.8f);
                    break;
                default:
                    Cisimlerarasibosluk(1.2f);
                    Dairenoktaolusturma();
                    Cisimlerarasibosluk(1.2f);
                    break;
            }
        }
    }
    /// <summary>
    /// Derives tuning from level in bands; integer division makes values rise in steps. At level
    /// 50: interval 0.03 - 50/10000 = 0.025, Noktazorluk 25 + 10 = 35, the other difficulty values
    /// 25 + 7 = 32, and the count 6 + 2 = 8.
    /// </summary>
    void Zorlukayarla()
    {
        // Every generated level uses the largest circle sizes.
        maxdaireebat = 10f;
        maxdairenoktaebat = 10f;
        if (level >= 11 && level <= 100)
        {
            // The float cast keeps the division fractional; integer division would give 0 for
            // every level in this band and leave the interval at 0.03.
            gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.03f - ((float)level / 10000);
            Noktazorluk = 25 + (level / 5);
            Merkeznoktazorluk = 25 + (level / 7);
            levelcisimsayisi = 6 + (level / 20);
            Cubukzorluk = 25 + (level / 7);
            Donencubukzorluk = 25 + (level / 7);
        }
        else if (level >= 101 && level <= 500)
        {
            // At level 300: interval 0.02 - 0.003 = 0.017, Noktazorluk 45 + 3 = 48, count 11 + 3 =
            // 14.
            gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.02f - ((float)level / 100000);
            Noktazorluk = 45 + (level / 90);
            Merkeznoktazorluk = 38 + (level / 100);
            levelcisimsayisi = 11 + (level / 100);
            Cubukzorluk = 38 + (level / 100);
            Donencubukzorluk = 38 + (level / 100);
        }
        else if (level >= 501 && level <= 700)
        {
            // At level 600: interval about 0.0107, count 16 + 4 = 20.
            gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.015f - ((float)level / 140000);
            Noktazorluk = 50 + (level / 100);
            Merkeznoktazorluk = 43 + (level / 100);
            levelcisimsayisi = 16 + (level / 140);
            Cubukzorluk = 43 + (level / 100);
            Donencubukzorluk = 43 + (level / 100);
        }
        else if (level >= 701 && level <= 1000)
        {
            // At level 800: interval 0.01 - 0.004 = 0.006, count 21 + 4 = 25. Level 1000 is also
            // handled here (interval 0.005, count 26), because this band is tested before the next
            // one.
            gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.01f - ((float)level / 200000);
            Noktazorluk = 57 + (level / 40);
            Merkeznoktazorluk = 50 + (level / 50);
            levelcisimsayisi = 21 + (level / 200);
            Cubukzorluk = 50 + (level / 50);
            Donencubukzorluk = 50 + (level / 50);
        }
        else if (level >= 1000)
        {
            // Reached only above 1000. The interval is held at 0.005 and only the object count
            // keeps growing, e.g. 26 + 3 = 29 at level 1500.
            gamecontrol.GetComponent<Topolustur>().topolusmaaraligi = 0.005f;
            Noktazorluk = 82;
            Merkeznoktazorluk = 70;
            levelcisimsayisi = 26 + (level / 500);
            Cubukzorluk = 70;
            Donencubukzorluk = 70;
        }
    }
}

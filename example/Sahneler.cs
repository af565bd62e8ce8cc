/*
 * Registers three scene builders with the host, which runs one on each load to create that scene's
 * objects and attach the game's scripts. Obje, Yazi and Buton stack up: Obje makes a tagged,
 * parented and placed object, Yazi adds a TextMesh, and Buton adds a BoxCollider2D and shows its
 * own name. Objects passed through Host.Prefab are taken out of the scene list with their
 * children, so they get no messages and serve only as templates for Instantiate. Game fills the
 * two static flash fields before anything else, because Nokta, Cubuk, Donencubuk, Daire and
 * Dairenokta copy them into the contact scripts they attach.
 */
using UnityEngine;

// The scenes Anamenu, Tanitim and Game and their prefabs, built in code as the Unity scenes hold them.
// Art is a blank placeholder: objects have no sprites, only their colliders and texts.
public static class Sahneler
{
    /// <summary>
    /// Empty flash templates, set only by Game. A builder that reads them before Game has run
    /// stores null in its contact script.
    /// </summary>
    static GameObject flashbeyaz, flashkirmizi;

    /// <summary>
    /// Must run before any scene loads, since the host finds builders by name in a dictionary.
    /// Registering a name again replaces its builder.
    /// </summary>
    public static void Kaydet()
    {
        Host.RegisterScene("Anamenu", Anamenu);
        Host.RegisterScene("Tanitim", Tanitim);
        Host.RegisterScene("Game", Game);
    }

    static void Anamenu()
    {
        Kamera().AddComponent<Anamenudokunma>();
        Buton("Play", 0, 0, null, 2f);
        Buton("Lidertablosu", 0, -1.5f, null, 2f);
        Buton("Puanla", 0, -3f, null, 2f);
        Obje("Liderboard", "Liderboard", 0, 0).AddComponent<Liderboard>();
        // Children take local positions under the panel at (0, 2.5): the Artir row sits at world y
        // 2.5, the Azalt row at 1.7, and Level and Gizle at 3.7.
        GameObject panel = Obje("Levelayar", null, 0, 2.5f);
        panel.AddComponent<Anamenulevelayar>();
        Yazi("Level", null, "", 0, 1.2f, panel.transform);
        Buton("Artir50", -1.8f, 0, panel.transform);
        Buton("Artir5", 0, 0, panel.transform);
        Buton("Artir1", 1.8f, 0, panel.transform);
        Buton("Azalt50", -1.8f, -0.8f, panel.transform);
        Buton("Azalt5", 0, -0.8f, panel.transform);
        Buton("Azalt1", 1.8f, -0.8f, panel.transform);
        Buton("Gizle", 1.8f, 1.2f, panel.transform);
    }

    static void Tanitim()
    {
        GameObject kamera = Kamera();
        kamera.AddComponent<Tanitimobjeler>();
        kamera.AddComponent<Tanitimdokunma>();
        // Score and Level start with their opening text and carry tags, so other code can find
        // them with FindGameObjectWithTag.
        Yazi("Score", "Score", "SCORE: 0", 0, 0);
        Yazi("Level", "Level", "LEVEL: 1", 0, 0);
        Obje("Ustcizgi", "Ustcizgi", 0, 0);
        Yazi("Tanitimyazi", null, "Hold to drop balls: white, then red", 0, 1);
        Buton("Skip", 0, -4f);
    }

    static void Game()
    {
        // Made first, because the helpers below copy these static fields into every contact script
        // they attach.
        flashbeyaz = Host.Prefab(new GameObject("Flashbeyaz"));
        flashkirmizi = Host.Prefab(new GameObject("Flashkirmizi"));
        // Built in the scene and then pulled out. The one template is shared by Levelbitis,
        // Gameover and Geritusu.
        GameObject tabloarka = Host.Prefab(Obje("Tabloarka", "Tabloarka", 0, 0));

        GameObject kamera = Kamera();
        kamera.AddComponent<Camerawall>().Wall = Wall();
        kamera.AddComponent<Gameobjeler>();
        kamera.AddComponent<Butondokunma>();

        GameObject gamecontrol = Obje("Gamecontrol", "Gamecontrol", 0, 0);
        Cisimolustur cisim = gamecontrol.AddComponent<Cisimolustur>();
        // Nokta, Cubuk and Donencubuk return live objects, so they are wrapped in Host.Prefab
        // here. Daire, Dairenokta, Coklucubuk and Top call Prefab themselves.
        cisim.noktabeyaz = Host.Prefab(Nokta("Noktabeyaz", null, 0, 0, 1));
        cisim.noktakirmizi = Host.Prefab(Nokta("Noktakirmizi", null, 0, 0, 1));
        cisim.dairebeyaz = Daire("Dairebeyaz", "Dairegirenbeyaz");
        cisim.dairekirmizi = Daire("Dairekirmizi", "Dairegirenkirmizi");
        cisim.dairebeyazkirmizi = Dairenokta("Dairebeyazkirmizi", "Dairemerkezkirmizi");
        cisim.dairekirmizibeyaz = Dairenokta("Dairekirmizibeyaz", "Dairemerkezbeyaz");
        cisim.Cubukbeyaz = Host.Prefab(Cubuk("Cubukbeyaz", null, 0, 0, 1.2f, 0));
        cisim.Cubukkirmizi = Host.Prefab(Cubuk("Cubukkirmizi", null, 0, 0, 1.2f, 0));
        cisim.Donencubukbeyaz = Host.Prefab(Donencubuk("Donencubukbeyaz", null, 0, 1.2f));
        cisim.Donencubukkirmizi = Host.Prefab(Donencubuk("Donencubukkirmizi", null, 0, 1.2f));
        cisim.Coklucubuk = Coklucubuk("Coklucubuk", "Cubukbeyaz", "Cubukkirmizi");
        cisim.Coklucubukdiger = Coklucubuk("Coklucubukdiger", "Cubukkirmizi", "Cubukbeyaz");
        // Children are built under the group while it is still in the scene. Host.Prefab then
        // removes the whole tree, recursing into the children. The group spins at 40 degrees per
        // second.
        GameObject grup = Grup("Coklucubukdaire", 40);
        // Four bars at 0.9 from the centre; the left and right ones are turned 90 degrees.
        Cubuk("Cubukbeyaz", grup.transform, 0, 0.9f, 0.6f, 0);
        Cubuk("Cubukkirmizi", grup.transform, 0.9f, 0, 0.6f, 90);
        Cubuk("Cubukbeyaz", grup.transform, 0, -0.9f, 0.6f, 0);
        Cubuk("Cubukkirmizi", grup.transform, -0.9f, 0, 0.6f, 90);
        cisim.Coklucubukdaire = Host.Prefab(grup);
        // The group turns at 30 degrees per second, and each child bar also spins at 90 through
        // its own Dondur.
        grup = Grup("Cokludonencubuk", 30);
        Donencubuk("Donencubukbeyaz", grup.transform, -1f, 0.7f);
        Donencubuk("Donencubukkirmizi", grup.transform, 1f, 0.7f);
        cisim.Cokludonencubuk = Host.Prefab(grup);
        grup = Grup("Coklunokta", 40);
        // Four dots at 1.6 from the centre, each at scale 1.2.
        Nokta("Noktabeyaz", grup.transform, 0, 1.6f, 1.2f);
        Nokta("Noktakirmizi", grup.transform, 1.6f, 0, 1.2f);
        Nokta("Noktabeyaz", grup.transform, 0, -1.6f, 1.2f);
        Nokta("Noktakirmizi", grup.transform, -1.6f, 0, 1.2f);
        cisim.Coklunokta = Host.Prefab(grup);
        cisim.noktaebat = 1.5f;
        // Prefabhareket reads this each frame, so Cisimhepsi rises 0.4 units per second.
        cisim.prefabhiz = 0.4f;
        Topolustur top = gamecontrol.AddComponent<Topolustur>();
        top.topprefabbeyaz = Top("Topbeyaz");
        top.topprefabkirmizi = Top("Topkirmizi");
        top.topolusmaustbosluk = 0.9f;
        gamecontrol.AddComponent<Scorelevel>();
        gamecontrol.AddComponent<Levelbitis>().tabloarka = tabloarka;
        gamecontrol.AddComponent<Gameover>().tabloarka = tabloarka;
        // Puanefekt.Start never runs on this template, because it is a prefab. Copies made by
        // Instantiate have started reset, so each copy gets its own Start.
        GameObject puan = Yazi("Puan", null, "", 0, 0);
        puan.AddComponent<Puanefekt>();
        gamecontrol.AddComponent<Puanolustur>().Puan = Host.Prefab(puan);
        gamecontrol.AddComponent<Geritusu>().tabloarka = tabloarka;

        // Found by tag: Prefabhareket here moves it, and Geritusu disables that Prefabhareket when
        // it pauses.
        GameObject cisimhepsi = Obje("Cisimhepsi", "Cisimhepsi", 0, 0);
        cisimhepsi.AddComponent<Cisimparcaparca>();
        cisimhepsi.AddComponent<Prefabhareket>();
        Obje("Tophepsi", "Tophepsi", 0, 0);
        Yazi("Score", "Score", "", 0, 0);
        Yazi("Level", "Level", "", 0, 0);
        Obje("Ustcizgi", "Ustcizgi", 0, 0);
        // The x scale starts at zero, so this line has no width until some script changes it.
        Obje("Ustcizgilevel", "Ustcizgilevel", 0, 0).transform.localScale = new Vector3(0, 0.05f, 1);

        // Obje places it at (0, 30), and the next line adds z -2. The camera at y 0 with
        // orthographic size 5 sees y from -5 to 5, so the panel stays off screen until moved.
        // Geritusu moves Geritablo to (0, 0, -2) in the same way.
        Transform scoretablo = Obje("Scoretablo", "Scoretablo", 0, 30).transform;
        scoretablo.position = new Vector3(0, 30, -2);
        // Gameover and New start inactive. Next and Restart share one spot and also start
        // inactive.
        Yazi("Gameover", null, "GAME OVER", 0, 3.2f, scoretablo).SetActive(false);
        Yazi("New", null, "NEW", 0, 2.4f, scoretablo).SetActive(false);
        Yazi("Scoresimdi", null, "", 0, 1.5f, scoretablo);
        Yazi("Highscore", null, "", 0, 0.5f, scoretablo);
        Buton("Next", -1.2f, -1.5f, scoretablo).SetActive(false);
        Buton("Restart", -1.2f, -1.5f, scoretablo).SetActive(false);
        Buton("Scoremenu", 1.2f, -1.5f, scoretablo);
        Transform geritablo = Obje("Geritablo", "Geritablo", 0, 30).transform;
        geritablo.position = new Vector3(0, 30, -2);
        Buton("Playdevam", 0, 1f, geritablo, 2f);
        Buton("Menu", -1.2f, -1f, geritablo);
        Buton("Quit", 1.2f, -1f, geritablo);

        GameObject sesoynat = Obje("Sesoynat", "Sesoynat", 0, 0);
        // Sesoynat finds this AudioSource with GetComponent in its Start.
        sesoynat.AddComponent<AudioSource>();
        Sesoynat ses = sesoynat.AddComponent<Sesoynat>();
        ses.yanma = new AudioClip("yanma");
        ses.kazanma = new AudioClip("kazanma");
        // Six clips, patlama1 to patlama6 at indices 0 to 5; Sesoynat.Sespatlama takes 1 to 6.
        ses.patlama = new AudioClip[6];
        for (int i = 0; i < 6; i++)
        {
            ses.patlama[i] = new AudioClip("patlama" + (i + 1));
        }
        Obje("Reklam", "Reklam", 0, 0).AddComponent<Reklam>();
        Obje("Liderboard", "Liderboard", 0, 0).AddComponent<Liderboard>();
    }

    static GameObject Kamera()
    {
        // The MainCamera tag lets Camera.main find it. At z -10 it sits in front of the scene
        // objects, which lie at z 0 and -2.
        GameObject kamera = Obje("Main Camera", "MainCamera", 0, 0);
        kamera.transform.position = new Vector3(0, 0, -10);
        kamera.AddComponent<Camera>().orthographicSize = 5;
        return kamera;
    }

    /// <summary>
    /// A null tag becomes "Untagged". The parent is set first, so x and y are local to ust; with no
    /// parent they are world coordinates.
    /// </summary>
    static GameObject Obje(string ad, string etiket, float x, float y, Transform ust = null)
    {
        GameObject obje = new GameObject(ad);
        obje.tag = etiket ?? "Untagged";
        obje.transform.parent = ust;
        obje.transform.localPosition = new Vector3(x, y, 0);
        return obje;
    }

    static GameObject Yazi(string ad, string etiket, string metin, float x, float y, Transform ust = null)
    {
        GameObject yazi = Obje(ad, etiket, x, y, ust);
        yazi.AddComponent<TextMesh>().text = metin;
        return yazi;
    }

    static GameObject Buton(string ad, float x, float y, Transform ust = null, float genislik = 1.2f)
    {
        // The object's name is also its label, and its touch box is genislik wide (1.2 by default,
        // 2 for the wide buttons) and 0.6 high.
        GameObject buton = Yazi(ad, null, ad, x, y, ust);
        buton.AddComponent<BoxCollider2D>().size = new Vector2(genislik, 0.6f);
        return buton;
    }

    // Walls round the screen, placed and sized by Camerawall.
    static GameObject Wall()
    {
        // The top wall is a trigger with a Rigidbody2D at zero gravity, and the bottom one is a
        // trigger without a body. The side walls are plain colliders, not triggers, turned 90
        // degrees.
        GameObject wall = Obje("Wall", null, 0, 0);
        GameObject ust = Obje("wallust", null, 0, 0, wall.transform);
        ust.AddComponent<BoxCollider2D>().isTrigger = true;
        ust.AddComponent<Rigidbody2D>().gravityScale = 0;
        ust.AddComponent<Cisimbitirust>();
        GameObject alt = Obje("wallalt", null, 0, 0, wall.transform);
        alt.AddComponent<BoxCollider2D>().isTrigger = true;
        alt.AddComponent<Cisimbitiralt>();
        foreach (string yan in new[] { "wallsol", "wallsag" })
        {
            GameObject duvar = Obje(yan, null, 0, 0, wall.transform);
            duvar.transform.rotation = Quaternion.Euler(0, 0, 90);
            duvar.AddComponent<BoxCollider2D>();
        }
        return Host.Prefab(wall);
    }

    static GameObject Top(string etiket)
    {
        // The name and the tag are both the colour label that is passed in. The ball is scaled to
        // 0.12, with drag 0.16 and gravity scale 0.3.
        GameObject top = Obje(etiket, etiket, 0, 0);
        top.transform.localScale = new Vector3(0.12f, 0.12f, 0.12f);
        top.AddComponent<CircleCollider2D>();
        Rigidbody2D govde = top.AddComponent<Rigidbody2D>();
        govde.drag = 0.16f;
        govde.gravityScale = 0.3f;
        return Host.Prefab(top);
    }

    static GameObject Nokta(string etiket, Transform ust, float x, float y, float olcek)
    {
        GameObject nokta = Obje(etiket, etiket, x, y, ust);
        // The z scale is 0.1 whatever olcek is.
        nokta.transform.localScale = new Vector3(olcek, olcek, 0.1f);
        nokta.AddComponent<CircleCollider2D>();
        Topcarpmanokta temas = nokta.AddComponent<Topcarpmanokta>();
        temas.noktaefektbeyaz = flashbeyaz;
        temas.noktaefektkirmizi = flashkirmizi;
        return nokta;
    }

    static GameObject Cubuk(string etiket, Transform ust, float x, float y, float uzunluk, float aci)
    {
        GameObject cubuk = Obje(etiket, etiket, x, y, ust);
        // Only x follows uzunluk; the BoxCollider2D below is given a fixed 2 by 0.4 size before
        // the object's scale applies.
        cubuk.transform.localScale = new Vector3(uzunluk, 0.6f, 1);
        cubuk.transform.rotation = Quaternion.Euler(0, 0, aci);
        cubuk.AddComponent<BoxCollider2D>().size = new Vector2(2, 0.4f);
        Cubuktemas temas = cubuk.AddComponent<Cubuktemas>();
        temas.cubukefektbeyaz = flashbeyaz;
        temas.cubukefektkirmizi = flashkirmizi;
        return cubuk;
    }

    static GameObject Donencubuk(string etiket, Transform ust, float x, float uzunluk)
    {
        // y is always 0: the bar sits on its parent's axis and spins at 90 degrees per second.
        GameObject cubuk = Obje(etiket, etiket, x, 0, ust);
        cubuk.transform.localScale = new Vector3(uzunluk, 0.6f, 1);
        cubuk.AddComponent<BoxCollider2D>().size = new Vector2(2, 0.4f);
        Donencubuktemas temas = cubuk.AddComponent<Donencubuktemas>();
        temas.donencubukefektbeyaz = flashbeyaz;
        temas.donencubukefektkirmizi = flashkirmizi;
        cubuk.AddComponent<Dondur>().donmehizi = 90;
        return cubuk;
    }

    // A circle whose trigger gathers the balls of its colour in girentoplar.
    static GameObject Daire(string etiket, string giren)
    {
        GameObject daire = Obje(etiket, etiket, 0, 0);
        // The outer trigger has radius 0.12 and the inner child's trigger 0.11. GetComponent
        // returns the collider just added, as it is the only one on its object.
        daire.AddComponent<CircleCollider2D>().radius = 0.12f;
        daire.GetComponent<CircleCollider2D>().isTrigger = true;
        GameObject ic = Obje(giren, giren, 0, 0, daire.transform);
        ic.AddComponent<CircleCollider2D>().radius = 0.11f;
        ic.GetComponent<CircleCollider2D>().isTrigger = true;
        Dairegiris giris = ic.AddComponent<Dairegiris>();
        giris.daireefektbeyaz = flashbeyaz;
        giris.daireefektkirmizi = flashkirmizi;
        // An empty child that holds the balls gathered inside, as the comment above says.
        Obje("girentoplar", null, 0, 0, daire.transform);
        return Host.Prefab(daire);
    }

    // A ring of one colour round a centre of the other.
    static GameObject Dairenokta(string etiket, string merkez)
    {
        GameObject daire = Obje(etiket, etiket, 0, 0);
        daire.AddComponent<CircleCollider2D>().radius = 0.11f;
        // GetComponent returns the first CircleCollider2D, the 0.11 one, so that one becomes the
        // trigger. The 0.12 collider added next stays solid.
        daire.GetComponent<CircleCollider2D>().isTrigger = true;
        daire.AddComponent<CircleCollider2D>().radius = 0.12f;
        daire.AddComponent<Dairenoktadonder>();
        daire.AddComponent<Dairenoktagiris>();
        // The centre child is always named Merkez, tagged with the other colour, with radius 0.03.
        GameObject orta = Obje("Merkez", merkez, 0, 0, daire.transform);
        orta.AddComponent<CircleCollider2D>().radius = 0.03f;
        Dairemerkeztemas temas = orta.AddComponent<Dairemerkeztemas>();
        temas.noktaefektbeyaz = flashbeyaz;
        temas.noktaefektkirmizi = flashkirmizi;
        return Host.Prefab(daire);
    }

    static GameObject Grup(string ad, float donmehizi)
    {
        // Every group is tagged Coklucisimler. A speed of 0 adds no Dondur, as Coklucubuk uses.
        GameObject grup = Obje(ad, "Coklucisimler", 0, 0);
        if (donmehizi > 0)
        {
            grup.AddComponent<Dondur>().donmehizi = donmehizi;
        }
        return grup;
    }

    static GameObject Coklucubuk(string ad, string kenar, string orta)
    {
        GameObject grup = Grup(ad, 0);
        // Three flat bars at x -1.6, 0 and 1.6: the ends take colour kenar and the middle takes
        // orta.
        Cubuk(kenar, grup.transform, -1.6f, 0, 0.6f, 0);
        Cubuk(orta, grup.transform, 0, 0, 0.6f, 0);
        Cubuk(kenar, grup.transform, 1.6f, 0, 0.6f, 0);
        return Host.Prefab(grup);
    }
}

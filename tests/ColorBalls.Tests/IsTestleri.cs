/*
 * Plays the game through helpers inherited from Oyun and checks what a player can see and do: menu
 * buttons, the level panel, the intro, level set-up, dropping balls, each object kind, clearing,
 * winning, losing, the score table and the pause panel. Each test starts with Baslat, sometimes at
 * a level, then types commands or holds at a world x, and asserts on the scene name, positions,
 * scales, texts, PlayerPrefs and the captured console output cikti.
 */
using System.Linq;
using UnityEngine;
using Xunit;

// One short test for each thing the game offers a player.
public class IsTestleri : Oyun
{
    [Fact]
    public void Is01_PlayLoadsTanitimAtLevelOneAndGameAfter()
    {
        // At level 1, Play goes to the intro Tanitim; started at level 2, it goes straight to
        // Game.
        Baslat();
        Komut("tap Play");
        Assert.Equal("Tanitim", Host.Scene);
        Baslat(2);
        Komut("tap Play");
        Assert.Equal("Game", Host.Scene);
    }

    [Fact]
    public void Is02_LidertablosuShowsTheKeptScores()
    {
        Baslat();
        // The saved highscore is sent by hand, so the Social stub keeps it under its board name
        // and Lidertablosu prints it.
        PlayerPrefs.SetInt("Highscore", 4321);
        GameObject.FindGameObjectWithTag("Liderboard").GetComponent<Liderboard>().Liderskorgonder();
        Komut("tap Lidertablosu");
        Assert.Contains("colorballs_highscore 4321", cikti.ToString());
    }

    [Fact]
    public void Is03_PuanlaOpensTheStoreAddress()
    {
        Baslat();
        Komut("tap Puanla");
        Assert.Contains("OpenURL: https://play.google.com/store/apps/details?id=com.example.colorballs", cikti.ToString());
    }

    [Fact]
    public void Is04_LevelPanelStepsAndHides()
    {
        Baslat();
        // At level 1, Azalt1 keeps the level at 1; from 10, each button steps by its number:
        // +50=60, +5=65, +1=66, −50=16, −5=11, −1=10, and the label follows.
        Assert.Equal("Level: 1", Yazi("Level"));
        Komut("tap Azalt1");
        Assert.Equal(1, PlayerPrefs.GetInt("Level"));
        Baslat(10);
        foreach (var (buton, level) in new[] { ("Artir50", 60), ("Artir5", 65), ("Artir1", 66), ("Azalt50", 16), ("Azalt5", 11), ("Azalt1", 10) })
        {
            Komut("tap " + buton);
            Assert.Equal(level, PlayerPrefs.GetInt("Level"));
            Assert.Equal("Level: " + level, Yazi("Level"));
        }
        // The first Gizle hides the label and buttons; after the second, Azalt1 is found again.
        Komut("tap Gizle");
        Assert.Null(Bul("Level"));
        Assert.Null(Bul("Artir5"));
        Komut("tap Gizle");
        Assert.NotNull(Bul("Azalt1"));
    }

    [Fact]
    public void Is05_IntroPlacesTheHudAndSkips()
    {
        Baslat();
        Komut("tap Play");
        Assert.True(Bul("Score").transform.position.y > 4.5f);
        Assert.True(Bul("Ustcizgi").transform.localScale.x > 0);
        Komut("tap Skip");
        Assert.Equal("Game", Host.Scene);
    }

    [Fact]
    public void Is06_GameSetsUpTheLevel()
    {
        // The saved Scoretut is the score shown; level 5 makes 3 rotating bars below y −5, and one
        // second of play raises the first by 0.4 and turns it.
        PlayerPrefs.SetInt("Scoretut", 40);
        Baslat(5, true);
        Assert.Equal("SCORE: 40", Yazi("Score"));
        Assert.Equal("LEVEL: 5", Yazi("Level"));
        Assert.True(Bul("Score").transform.position.y > 4.5f);
        Assert.Equal(4.455f, Bul("wallust").transform.position.y, 2);
        Assert.Equal(3, Cisimler.Length);
        Assert.All(Cisimler, c => Assert.StartsWith("Donencubuk", c.tag));
        Assert.All(Cisimler, c => Assert.True(c.transform.position.y < -5));
        float y = Cisimler[0].transform.position.y;
        Komut("wait 1");
        Assert.Equal(y + 0.4f, Cisimler[0].transform.position.y, 2);
        Assert.NotEqual(Quaternion.identity, Cisimler[0].transform.rotation);
    }

    [Fact]
    public void Is07_HoldingDropsWhiteThenRedBalls()
    {
        // Half a second of hold at x 2.6 drops 8 to 12 white balls at that x just under the top,
        // and no red; waiting drops no more.
        Baslat(3, true);
        Bas(2.6f, 0.5f);
        GameObject[] beyazlar = GameObject.FindGameObjectsWithTag("Topbeyaz");
        Assert.InRange(beyazlar.Length, 8, 12);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Topkirmizi"));
        Assert.All(beyazlar, top => Assert.Equal(2.6f, top.transform.position.x, 1));
        Assert.All(beyazlar, top => Assert.InRange(top.transform.position.y, 3.5f, 4.1f));
        Komut("wait 0.5");
        Assert.Equal(beyazlar.Length, GameObject.FindGameObjectsWithTag("Topbeyaz").Length);
        // The next hold drops red ones, and after 3 s Tophepsi has no children left.
        Bas(2.6f, 0.2f);
        Assert.NotEmpty(GameObject.FindGameObjectsWithTag("Topkirmizi"));
        Komut("wait 3");
        Assert.Equal(0, GameObject.FindGameObjectWithTag("Tophepsi").transform.childCount);
        // Both malformed lines fall to the usage line and drop nothing; splitting the output at
        // the command list gives one piece more than its count, so 3 pieces mean 2 prints.
        Komut("hold two 1", "wait one");
        Assert.Equal(0, GameObject.FindGameObjectWithTag("Tophepsi").transform.childCount);
        Assert.Equal(2, cikti.ToString().Split(Oynatici.Komutlar).Length - 1);
    }

    [Fact]
    public void Is08_DotShrinksOnItsColourGrowsOnTheOtherAndGoes()
    {
        // The other colour held on a dot for 0.3 s makes it grow; clearing it leaves a flash of
        // its own colour and a level bar with width.
        Baslat(1, true);
        GameObject nokta = Ilkcisim();
        bool beyaz = Beyaz(nokta);
        float ilk = nokta.transform.localScale.x;
        Tut(nokta.transform.position.x, 0.3f, !beyaz);
        Komut("wait 2.5");
        Assert.True(nokta.transform.localScale.x > ilk);
        Temizle(nokta, beyaz);
        Puanlar(1);
        Assert.NotNull(Bul(beyaz ? "Flashbeyaz(Clone)" : "Flashkirmizi(Clone)"));
        Assert.True(Bul("Ustcizgilevel").transform.localScale.x > 0);
    }

    [Fact]
    public void Is09_BarsShortenOnTheirColourAndLengthenBack()
    {
        // Levels 4 and 5 make bars: their own colour shortens one, and the other lengthens it by
        // at least 0.01 but not past its start, within 0.001.
        foreach (int level in new[] { 4, 5 })
        {
            Baslat(level, true);
            GameObject cubuk = Ilkcisim();
            float ilk = cubuk.transform.localScale.x;
            Tut(cubuk.transform.position.x, 0.5f, Beyaz(cubuk));
            Komut("wait 2.5");
            float kisa = cubuk.transform.localScale.x;
            Assert.True(kisa < ilk);
            Tut(cubuk.transform.position.x, 0.3f, !Beyaz(cubuk));
            Komut("wait 2.5");
            Assert.InRange(cubuk.transform.localScale.x, kisa + 0.01f, ilk + 0.001f);
            Temizle(cubuk, Beyaz(cubuk));
            Puanlar(level);
        }
    }

    [Fact]
    public void Is10_CircleGathersItsColourAndDestroysTheOther()
    {
        Baslat(2, true);
        GameObject daire = Ilkcisim();
        bool beyaz = Beyaz(daire);
        // Balls of the other colour are gone before they pass below the circle, while its own
        // colour ends up under girentoplar.
        Tut(daire.transform.position.x, 0.3f, !beyaz);
        Komut("wait 1.5");
        Assert.Empty(GameObject.FindGameObjectsWithTag(beyaz ? "Topkirmizi" : "Topbeyaz").Where(top => top.transform.position.y < daire.transform.position.y));
        Tut(daire.transform.position.x, 0.5f, beyaz);
        Komut("wait 1.5");
        Assert.True(daire.transform.Find("girentoplar").childCount > 0);
        Temizle(daire, beyaz);
        Puanlar(2);
    }

    [Fact]
    public void Is11_RingTurnsOnItsColourAndTheCentreShrinksOnTheOther()
    {
        Baslat(3, true);
        GameObject daire = Ilkcisim();
        // The tag tells which colour turns the ring; that colour, held just right of centre, turns
        // it and leaves no such balls, and the other colour shrinks the centre below 1.
        bool beyaz = daire.CompareTag("Dairebeyazkirmizi");
        Quaternion donus = daire.transform.rotation;
        Tut(daire.transform.position.x + 0.5f, 0.3f, beyaz);
        Komut("wait 2");
        Assert.NotEqual(donus, daire.transform.rotation);
        Assert.Empty(GameObject.FindGameObjectsWithTag(beyaz ? "Topbeyaz" : "Topkirmizi"));
        Transform merkez = daire.transform.Find("Merkez");
        Tut(daire.transform.position.x, 0.3f, !beyaz);
        Komut("wait 2");
        Assert.True(merkez.localScale.x < 1);
        Temizle(daire, !beyaz);
        Puanlar(3);
    }

    [Fact]
    public void Is12_ClearingGivesColouredPointsSoundAndHighscore()
    {
        Baslat(1, true);
        GameObject nokta = Ilkcisim();
        bool beyaz = Beyaz(nokta);
        Temizle(nokta, beyaz);
        // A level 1 dot gives +1 in the dot's colour with sound patlama1, the saved highscore
        // equals the score, and the text is gone a second later.
        TextMesh puan = Bul("Puan(Clone)").GetComponent<TextMesh>();
        Assert.Equal("+1", puan.text);
        Assert.Equal(beyaz ? Color.white : Color.red, puan.color);
        Assert.Contains("sound: patlama1", cikti.ToString());
        Puanlar(1);
        Assert.Equal(Bul("Gamecontrol").GetComponent<Scorelevel>().Score, PlayerPrefs.GetInt("Highscore"));
        Komut("wait 1");
        Assert.Null(Bul("Puan(Clone)"));
    }

    [Fact]
    public void Is13_ClearingEveryObjectWinsTheLevel()
    {
        // Clearing every level 1 dot wins after 1.5 s: win sound, ad, report, level 2 and the
        // score saved, New, and a full bar of 2.8125 / 3 = 0.9375; Next starts level 2 carrying
        // the score.
        Baslat(1, true);
        for (GameObject nokta = Ilkcisim(); nokta != null; nokta = Ilkcisim())
        {
            Temizle(nokta, Beyaz(nokta));
        }
        Komut("wait 1.5");
        string yazilan = cikti.ToString();
        Assert.Contains("sound: kazanma", yazilan);
        Assert.Contains("ad: interstitial shown", yazilan);
        Assert.Contains("reported to colorballs_highscore", yazilan);
        Assert.Equal(2, PlayerPrefs.GetInt("Level"));
        int score = int.Parse(Yazi("Scoresimdi"));
        Assert.Equal(score, PlayerPrefs.GetInt("Scoretut"));
        Assert.NotNull(Bul("New"));
        Assert.Equal(2.8125f / 3, Bul("Ustcizgilevel").transform.localScale.x, 3);
        Komut("tap Next");
        Assert.Equal("LEVEL: 2", Yazi("Level"));
        Assert.Equal("SCORE: " + score, Yazi("Score"));
    }

    [Fact]
    public void Is14_AnObjectAtTheTopLineEndsTheGame()
    {
        // A score of 9 under a highscore of 100 makes the loss show Scoretut reset to 0, with
        // nothing reported and no New.
        PlayerPrefs.SetInt("Scoretut", 9);
        PlayerPrefs.SetInt("Highscore", 100);
        // The objects rise until one reaches the top line and the score table offers Restart.
        void Oyunbitene()
        {
            for (int i = 0; i < 60 && Bul("Restart") == null; i++)
            {
                Komut("wait 1");
            }
        }
        Baslat(1, true);
        Oyunbitene();
        string yazilan = cikti.ToString();
        Assert.Contains("sound: yanma", yazilan);
        Assert.Contains("ad: interstitial shown", yazilan);
        Assert.DoesNotContain("reported", yazilan);
        Assert.NotNull(Bul("Gameover"));
        Assert.NotNull(Bul("Restart"));
        Assert.Null(Bul("New"));
        Assert.Equal(0, PlayerPrefs.GetInt("Scoretut"));
        // After the loss, Tophepsi and Topolustur are gone, and the objects stop rising.
        Assert.Null(GameObject.FindGameObjectWithTag("Tophepsi"));
        Assert.Null(Bul("Gamecontrol").GetComponent<Topolustur>());
        float y = Cisimler[0].transform.position.y;
        Komut("wait 1");
        Assert.Equal(y, Cisimler[0].transform.position.y);
        // A group's parts reach the line together: the game still ends once.
        int bas = cikti.ToString().Length;
        // Only output after bas is checked, so the first game's ad line is not counted.
        Baslat(6, true);
        Oyunbitene();
        Assert.Single(cikti.ToString().Substring(bas).Split('\n'), s => s.StartsWith("ad:"));
        Assert.Single(Host.Objects, o => o.name == "Tabloarka(Clone)");
    }

    [Fact]
    public void Is15_ScoreTableRestartsOrGoesToTheMenu()
    {
        // Ending by hand and then pressing back with the table up leaves the pause panel away at y
        // 30; Restart replays level 6 with Topolustur back.
        Baslat(6, true);
        Bul("Gamecontrol").GetComponent<Gameover>().Oyunbitir();
        Komut("wait 1.5", "back");
        Assert.Equal(30, Bul("Geritablo").transform.position.y);
        Komut("tap Restart");
        Assert.Equal("LEVEL: 6", Yazi("Level"));
        Assert.NotNull(Bul("Gamecontrol").GetComponent<Topolustur>());
        Bul("Gamecontrol").GetComponent<Gameover>().Oyunbitir();
        Komut("wait 1.5", "tap Scoremenu");
        Assert.Equal("Anamenu", Host.Scene);
    }

    [Fact]
    public void Is16_BackPausesUntilPlaydevamAndOffersMenuAndQuit()
    {
        Baslat(3, true);
        // Back sets timeScale to 0 and brings the panel to y 0; while paused, a hold drops nothing
        // and the objects stay still.
        Komut("back");
        Assert.Equal(0, Time.timeScale);
        Assert.Equal(0, Bul("Geritablo").transform.position.y);
        float y = Bul("Cisimhepsi").transform.position.y;
        Bas(2.6f, 0.5f);
        Assert.Empty(GameObject.FindGameObjectsWithTag("Topbeyaz"));
        Assert.Equal(y, Bul("Cisimhepsi").transform.position.y);
        // Playdevam sends the panel back to 30 with no backdrop and play resumes; later, Quit from
        // the pause panel raises the host's quit flag.
        Komut("tap Playdevam");
        Assert.Equal(30, Bul("Geritablo").transform.position.y);
        Assert.Null(Bul("Tabloarka(Clone)"));
        Komut("wait 0.5");
        Assert.True(Bul("Cisimhepsi").transform.position.y > y);
        Komut("back", "tap Menu");
        Assert.Equal("Anamenu", Host.Scene);
        Komut("tap Play", "back", "tap Quit");
        Assert.True(Host.QuitRequested);
    }
}

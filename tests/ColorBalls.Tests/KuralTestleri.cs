/*
 * Checks the rules behind play by calling the game's components on Gamecontrol directly between
 * frames: combo scoring, growth limits, the kinds of object each early level makes, difficulty
 * values by level, how many objects are active at once, and when a level counts as finished.
 * Timing rests on waits in game seconds, so each gap in a test is measured against the game's own
 * clock.
 */
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;
using Xunit;

// The rules that the game rests on.
public class KuralTestleri : Oyun
{
    [Fact]
    public void ComboMultipliesByTheRunWithinOneAndAHalfSecondsUpToFifteen()
    {
        Baslat(3, true);
        Puanolustur puan = Bul("Gamecontrol").GetComponent<Puanolustur>();
        Scorelevel skor = Bul("Gamecontrol").GetComponent<Scorelevel>();
        int Kazanc()
        {
            int once = skor.Score;
            puan.Puanuret();
            return skor.Score - once;
        }
        // At level 3 each point is 3 times the run: 3, 6, 9; a 1.6 s gap starts the run again at
        // 3.
        Assert.Equal(new[] { 3, 6, 9 }, new[] { Kazanc(), Kazanc(), Kazanc() });
        Komut("wait 1.6");
        Assert.Equal(3, Kazanc());
        // Runs 2 to 15 give 6 up to 45; the sixteenth call starts again at 3, so fifteen is the
        // longest run.
        Assert.Equal(Enumerable.Range(2, 14).Select(n => 3 * n), Enumerable.Range(2, 14).Select(n => Kazanc()));
        Assert.Equal(3, Kazanc());
        Assert.Contains("sound: patlama6", cikti.ToString());
    }

    [Fact]
    public void GrowthStopsAtFiveTimesADotsValueAndAtABarsStartValue()
    {
        Baslat(1, true);
        GameObject nokta = Ilkcisim();
        float ilk = nokta.transform.localScale.x;
        Tut(nokta.transform.position.x, 4, !Beyaz(nokta));
        Komut("wait 2.5");
        // Four seconds of other-colour hold still add only 4 to the dot's scale; a bar held with
        // the other colour stays exactly at its start length.
        Assert.Equal(ilk + 4, nokta.transform.localScale.x, 2);
        Baslat(4, true);
        GameObject cubuk = Ilkcisim();
        ilk = cubuk.transform.localScale.x;
        Tut(cubuk.transform.position.x, 0.5f, !Beyaz(cubuk));
        Komut("wait 2.5");
        Assert.Equal(ilk, cubuk.transform.localScale.x);
    }

    [Fact]
    public void EachOfTheFirstTenLevelsMakesItsOwnKinds()
    {
        string[] turler = { @"Nokta(beyaz|kirmizi)", @"Daire(beyaz|kirmizi)", @"Daire(beyazkirmizi|kirmizibeyaz)", @"Cubuk(beyaz|kirmizi)",
            @"Donencubuk(beyaz|kirmizi)", @"Coklucubuk(diger)?", @"Coklucubukdaire", @"Cokludonencubuk", @"Coklunokta" };
        for (int level = 1; level <= 9; level++)
        {
            Baslat(level, true);
            // Level 1 makes 4 objects and levels 2 to 9 make 3 each, named by the level's pattern
            // plus (Clone); level 10 makes 5 to 10.
            Assert.Equal(level == 1 ? 4 : 3, Cisimler.Length);
            Assert.All(Cisimler, c => Assert.Matches("^" + turler[level - 1] + @"\(Clone\)$", c.name));
        }
        Baslat(10, true);
        Assert.InRange(Cisimler.Length, 5, 10);
    }

    [Theory]
    [InlineData(50, 0.025f, 35, 32, 8)]
    [InlineData(300, 0.017f, 48, 41, 14)]
    [InlineData(600, 0.0107f, 56, 49, 20)]
    [InlineData(800, 0.006f, 77, 66, 25)]
    [InlineData(1500, 0.005f, 82, 70, 29)]
    public void DifficultyFollowsTheRangeOfTheLevel(int level, float aralik, int nokta, int merkez, int sayi)
    {
        Baslat(level, true);
        Cisimolustur cisim = Bul("Gamecontrol").GetComponent<Cisimolustur>();
        Assert.Equal(aralik, Bul("Gamecontrol").GetComponent<Topolustur>().topolusmaaraligi, 4);
        Assert.Equal(new[] { nokta, merkez, merkez, merkez }, new[] { cisim.Noktazorluk, cisim.Merkeznoktazorluk, cisim.Cubukzorluk, cisim.Donencubukzorluk });
        // The count made lies between sayi − 1 and twice that, e.g. 7 to 14 at level 50.
        Assert.InRange(GameObject.FindGameObjectWithTag("Cisimhepsi").transform.childCount, sayi - 1, 2 * (sayi - 1));
    }

    [Fact]
    public void OnlyFifteenObjectsAreActiveAndFiveMoreAfterFiveGo()
    {
        Baslat(1500, true);
        Transform cisimhepsi = GameObject.FindGameObjectWithTag("Cisimhepsi").transform;
        Assert.True(cisimhepsi.childCount >= 28);
        Assert.Equal(15, Cisimler.Length);
        Puanolustur puan = Bul("Gamecontrol").GetComponent<Puanolustur>();
        foreach (var (giden, aktif) in new[] { (4, 11), (1, 15) })
        {
            foreach (GameObject cisim in Cisimler.Take(giden))
            {
                Object.Destroy(cisim);
            }
            // In Oynatici, wait 0.01 still runs one frame, as 0.01 × 60 = 0.6 rounds to 1, and the
            // host handles queued destroys within a frame.
            Komut("wait 0.01");
            puan.Puanuret();
            // 15 active minus 4 gives 11; after a fifth goes, 10 remain and five more are woken,
            // back to 15, being the first 15 children.
            Assert.Equal(aktif, Cisimler.Length);
        }
        Assert.True(cisimhepsi.GetChild(14).gameObject.activeSelf);
        Assert.False(cisimhepsi.GetChild(15).gameObject.activeSelf);
    }

    [Fact]
    public void LevelEndsWhenEveryPartOfTheGroupsIsCountedAndBelowTheHighscoreIsNotNew()
    {
        PlayerPrefs.SetInt("Highscore", 1000);
        Baslat(6, true);
        Levelbitis levelbitis = Bul("Gamecontrol").GetComponent<Levelbitis>();
        for (int i = 0; i < 8; i++)
        {
            levelbitis.Levelkontrol();
        }
        Komut("wait 1.5");
        // Eight of level 6's nine counted parts fill 8/9 of the full bar 0.9375, about 0.833, with
        // no Next yet; the ninth ends the level.
        Assert.Equal(8 * 2.8125f / 3 / 9, Bul("Ustcizgilevel").transform.localScale.x, 3);
        Assert.Null(Bul("Next"));
        levelbitis.Levelkontrol();
        Komut("wait 1.5");
        Assert.NotNull(Bul("Next"));
        Assert.Equal(7, PlayerPrefs.GetInt("Level"));
        // A score under the saved 1000 is not New and not reported.
        Assert.Null(Bul("New"));
        Assert.DoesNotContain("reported", cikti.ToString());
    }
}

using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Plays through the scenes that example/ builds, as a player would, from cleared PlayerPrefs.
public abstract class Oyun : IDisposable
{
    readonly TextWriter eski = Console.Out;
    protected readonly StringWriter cikti = new StringWriter();
    int basma;

    protected Oyun()
    {
        Console.SetOut(cikti);
        PlayerPrefs.DeleteAll();
    }

    public void Dispose() => Console.SetOut(eski);

    protected static void Komut(params string[] komutlar)
    {
        foreach (string komut in komutlar)
        {
            Oynatici.Komut(komut);
        }
    }

    // Anamenu at this saved level; with oyna, Play and (at level 1) Skip reach Game.
    protected void Baslat(int level = 0, bool oyna = false)
    {
        if (level > 0)
        {
            PlayerPrefs.SetInt("Level", level);
        }
        Oynatici.Baslat();
        // Presses are counted from here, as the Tut rule needs: the first hold drops white.
        basma = 0;
        if (oyna)
        {
            Komut("tap Play");
            if (Host.Scene == "Tanitim")
            {
                Komut("tap Skip");
            }
        }
    }

    protected static GameObject Bul(string ad) => Host.Objects.Find(o => o.name == ad);

    protected static string Yazi(string ad) => Bul(ad).GetComponent<TextMesh>().text;

    protected static GameObject[] Cisimler => Host.Objects.Where(o => o.transform.parent == GameObject.FindGameObjectWithTag("Cisimhepsi").transform).ToArray();

    // The level's objects from the top down, waiting until the first is on screen.
    protected static GameObject Ilkcisim()
    {
        // At most 40 half-second waits, 20 seconds; stops at once when there are no objects.
        for (int i = 0; i < 40 && Cisimler.Length > 0 && Cisimler.Max(c => c.transform.position.y) < -3; i++)
        {
            Komut("wait 0.5");
        }
        return Cisimler.OrderByDescending(c => c.transform.position.y).FirstOrDefault();
    }

    // Balls drop at x while held: white on odd presses, red on even ones.
    protected void Tut(float x, float saniye, bool beyaz)
    {
        // Even basma means the next press is odd, so white; else a one-frame press at x 2.6 takes
        // the wrong colour first.
        if ((basma % 2 == 0) != beyaz)
        {
            Bas(2.6f, 0.02f);
        }
        Bas(x, saniye);
    }

    protected void Bas(float x, float saniye)
    {
        // Invariant, so the number keeps a point, as Oynatici parses it.
        Komut(FormattableString.Invariant($"hold {x} {saniye}"));
        basma++;
    }

    // Points go up by the level, or by more where balls falling on clear another object too.
    protected static void Puanlar(int level)
    {
        int score = Bul("Gamecontrol").GetComponent<Scorelevel>().Score;
        Assert.True(score >= level && score % level == 0);
        Assert.Equal("SCORE: " + score, Yazi("Score"));
    }

    protected static bool Beyaz(GameObject cisim) => cisim.tag.Contains("beyaz");

    // Drops balls of the object's colour on it until it goes.
    protected void Temizle(GameObject cisim, bool beyaz)
    {
        // Up to ten one-second pours, each followed by up to 1.5 seconds of waiting.
        for (int i = 0; i < 10 && cisim != null; i++)
        {
            Tut(cisim.transform.position.x, 1, beyaz);
            for (int k = 0; k < 15 && cisim != null; k++)
            {
                Komut("wait 0.1");
            }
        }
        Assert.True(cisim == null, cisim + " is still there");
    }
}

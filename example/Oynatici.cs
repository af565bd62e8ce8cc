/*
 * Drives the game from typed lines: Baslat sets a 1080×1920 screen, clears the quit flag, resets
 * the time scale to 1 and asks for Anamenu, and Komut turns each line into frames. Every frame
 * goes through Kare, which hands the host the shared touch point dokunma with the press and back
 * states, runs the frame, and prints the scene when the host's load count differs from yuklenen.
 */
using System;
using System.Globalization;
using UnityEngine;

// The player's frames and typed touches: 60 frames to a second of game time.
public static class Oynatici
{
    public const string Komutlar = "commands: tap NAME, hold X SECONDS, back, wait SECONDS, show, quit";
    static int yuklenen;
    static Vector3 dokunma;

    public static void Baslat()
    {
        Sahneler.Kaydet();
        Host.SetScreen(1080, 1920);
        Host.QuitRequested = false;
        Time.timeScale = 1;
        // Read before the load, so the first frame, which performs it, prints the scene.
        yuklenen = Host.SceneLoads;
        UnityEngine.SceneManagement.SceneManager.LoadScene("Anamenu");
        Kare(false, false);
    }

    public static void Komut(string satir)
    {
        string[] parca = satir.Split(' ', StringSplitOptions.RemoveEmptyEntries);
        // A blank line gives no parts and falls to the usage line, like any unknown or malformed
        // command.
        switch (parca.Length > 0 ? parca[0] : "")
        {
            case "tap" when parca.Length == 2:
                Dokun(parca[1]);
                break;
            // X is a world x at y 0, put on screen through the main camera; the press lasts the
            // frames, then one released frame ends it.
            case "hold" when parca.Length == 3 && Sayimi(parca[1]) && Sayimi(parca[2]):
                dokunma = Camera.main.WorldToScreenPoint(new Vector3(Sayi(parca[1]), 0, 0));
                for (int i = 0; i < Kareler(parca[2]); i++)
                {
                    Kare(true, false);
                }
                Kare(false, false);
                break;
            case "back":
                Kare(false, true);
                break;
            case "wait" when parca.Length == 2 && Sayimi(parca[1]):
                for (int i = 0; i < Kareler(parca[1]); i++)
                {
                    Kare(false, false);
                }
                break;
            case "show":
                Goster();
                break;
            default:
                Console.WriteLine(Komutlar);
                break;
        }
    }

    // Press and release on the named object, as a finger would.
    static void Dokun(string ad)
    {
        // The first active object with that name in the loaded scene.
        GameObject hedef = Host.Objects.Find(o => o.name == ad);
        if (hedef == null)
        {
            Console.WriteLine("no " + ad + " in " + Host.Scene);
            return;
        }
        dokunma = Camera.main.WorldToScreenPoint(hedef.transform.position);
        Kare(true, false);
        Kare(false, false);
    }

    static void Goster()
    {
        foreach (GameObject o in Host.Objects)
        {
            TextMesh yazi = o.GetComponent<TextMesh>();
            Vector3 konum = o.transform.position;
            Console.WriteLine(string.Format(CultureInfo.InvariantCulture, "{0} ({1:0.00}, {2:0.00}){3}", o.name, konum.x, konum.y, yazi != null ? " \"" + yazi.text + "\"" : ""));
        }
    }

    static void Kare(bool basili, bool geri)
    {
        Host.SetInput(basili, dokunma, geri);
        Host.Frame();
        if (Host.SceneLoads != yuklenen)
        {
            yuklenen = Host.SceneLoads;
            Console.WriteLine("scene: " + Host.Scene);
        }
    }

    static float Sayi(string metin) => float.Parse(metin, CultureInfo.InvariantCulture);

    static bool Sayimi(string metin) => float.TryParse(metin, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out _);

    /// <summary>
    /// 0.5 s gives 30 frames; 0.01 s gives 0.6, which rounds to 1; zero or less still gives 1.
    /// </summary>
    static int Kareler(string saniye) => Math.Max(1, (int)Math.Round(Sayi(saniye) * 60));
}

/*
 * Plays one-shot clips on the AudioSource fetched at Start. Sespatlama takes 1 to 6 and plays
 * patlama[sayi - 1], so 0 or too large a number throws.
 */
using UnityEngine;

public class Sesoynat : MonoBehaviour
{
    public AudioClip yanma;
    public AudioClip kazanma;
    public AudioClip[] patlama;
    AudioSource ses;
    void Start()
    {
        ses = GetComponent<AudioSource>();
    }
    public void Yanma()
    {
        ses.PlayOneShot(yanma);
    }
    public void Kazanma()
    {
        ses.PlayOneShot(kazanma);
    }
    public void Sespatlama(int sayi)
    {
        ses.PlayOneShot(patlama[sayi - 1]);
    }
}

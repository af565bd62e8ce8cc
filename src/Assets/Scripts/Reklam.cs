/*
 * Shows an ad through Unity Ads when Reklamgoster is called.
 */
using UnityEngine;
using UnityEngine.Advertisements;

public class Reklam : MonoBehaviour
{
    public void Reklamgoster()
    {
        Advertisement.Show();
    }
}

/*
 * Signs in the local social user at Start. On call, it reports the PlayerPrefs Highscore to a
 * fixed board or shows the board UI; results are ignored.
 */
using UnityEngine;

public class Liderboard : MonoBehaviour
{
    void Start()
    {
        Social.localUser.Authenticate((bool basarili) => { });
    }
    public void Liderskorgonder()
    {
        Social.ReportScore(PlayerPrefs.GetInt("Highscore"), "colorballs_highscore", (bool basarili) => { });
    }
    public void Lidertablogoster()
    {
        Social.ShowLeaderboardUI();
    }
}

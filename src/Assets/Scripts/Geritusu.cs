/*
 * On Escape, pauses the game: sets time scale to zero, calls Topolustur's Topuretimbitir and
 * disables Topolustur, and enables and readies the main camera's Butondokunma. It then spawns
 * tabloarka at z -2, moves the Geritablo panel to the origin, and disables Prefabhareket on the
 * Cisimhepsi object found at Start. geritek blocks repeats until other code sets it true.
 */
using UnityEngine;

public class Geritusu : MonoBehaviour
{
    public bool geritek;
    public GameObject tabloarka;
    GameObject Cisimhepsi;
    void Start()
    {
        geritek = true;
        Cisimhepsi = GameObject.FindGameObjectWithTag("Cisimhepsi");
    }
    void Update()
    {
        /*geri tusu oyunu durduruyor*/
        if (Input.GetKeyDown(KeyCode.Escape) && geritek == true)
        {
            Time.timeScale = 0;
            GetComponent<Topolustur>().Topuretimbitir();
            GetComponent<Topolustur>().enabled = false;
            geritek = false;
            Camera.main.GetComponent<Butondokunma>().enabled = true;
            Camera.main.GetComponent<Butondokunma>().dokunmahazir = true;
            Instantiate(tabloarka, new Vector3(0f, 0f, -2f), Quaternion.identity);
            GameObject.FindGameObjectWithTag("Geritablo").transform.position = new Vector3(0, 0, -2);
            Cisimhepsi.GetComponent<Prefabhareket>().enabled = false;
        }
    }
}

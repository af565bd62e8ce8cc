/*
 * Trigger that destroys entering balls and ends the game when an obstacle reaches it. For each
 * obstacle tag it calls Oyunbitir on the Gameover component of the object tagged Gamecontrol,
 * after first disabling the Dondur components on the obstacle or its parent. Start must have found
 * the Gamecontrol object before the first trigger fires.
 */
using UnityEngine;

public class Cisimbitirust : MonoBehaviour
{
    GameObject gamecontrol;
    void Start()
    {
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Topbeyaz") || other.gameObject.CompareTag("Topkirmizi"))
        {
            Destroy(other.gameObject);
        }
        if (other.gameObject.CompareTag("Noktabeyaz") || other.gameObject.CompareTag("Noktakirmizi"))
        {
            // Parent names are matched against Unity's default clone names, so this only applies
            // to objects spawned from the Coklunokta prefab and never renamed.
            if (other.transform.parent.gameObject.name == "Coklunokta(Clone)")
            {
                other.transform.parent.GetComponent<Dondur>().enabled = false;
            }
            gamecontrol.GetComponent<Gameover>().Oyunbitir();
        }
        if (other.gameObject.CompareTag("Dairebeyaz") || other.gameObject.CompareTag("Dairekirmizi"))
        {

            gamecontrol.GetComponent<Gameover>().Oyunbitir();
        }
        if (other.gameObject.CompareTag("Dairebeyazkirmizi") || other.gameObject.CompareTag("Dairekirmizibeyaz"))
        {
            gamecontrol.GetComponent<Gameover>().Oyunbitir();
        }
        if (other.gameObject.CompareTag("Cubukbeyaz") || other.gameObject.CompareTag("Cubukkirmizi"))
        {
            if (other.transform.parent.gameObject.name == "Coklucubukdaire(Clone)")
            {
                other.transform.parent.GetComponent<Dondur>().enabled = false;
            }
            else if (other.transform.parent.gameObject.name == "Cokludonencubuk(Clone)")
            {
                other.transform.parent.GetComponent<Dondur>().enabled = false;
                other.GetComponent<Dondur>().enabled = false;
            }
            gamecontrol.GetComponent<Gameover>().Oyunbitir();
        }
        if (other.gameObject.CompareTag("Donencubukbeyaz") || other.gameObject.CompareTag("Donencubukkirmizi"))
        {
            // A standalone Donencubuk clone has only its own Dondur disabled; one inside
            // Cokludonencubuk also has its parent's Dondur disabled.
            if (other.gameObject.name == "Donencubukbeyaz(Clone)" || other.gameObject.name == "Donencubukkirmizi(Clone)")
            {
                other.GetComponent<Dondur>().enabled = false;
            }
            else if (other.transform.parent.gameObject.name == "Cokludonencubuk(Clone)")
            {
                other.transform.parent.GetComponent<Dondur>().enabled = false;
                other.GetComponent<Dondur>().enabled = false;
            }
            gamecontrol.GetComponent<Gameover>().Oyunbitir();
        }
    }
}

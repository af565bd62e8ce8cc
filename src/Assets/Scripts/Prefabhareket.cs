/*
 * Moves its object up by the Gamecontrol object's Cisimolustur.prefabhiz units per second.
 * Gamecontrol is found once, at Start.
 */
using UnityEngine;

public class Prefabhareket : MonoBehaviour
{
    GameObject gamecontrol;
    void Start()
    {
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
    }
    void Update()
    {
        // Butun cisimler prefabhiz ile yukari cikiyor
        transform.position += new Vector3(0, gamecontrol.GetComponent<Cisimolustur>().prefabhiz * Time.deltaTime, 0);
    }
}

/*
 * Rising score text: white for renksec 1, red for 2, otherwise unchanged. It climbs 1 unit per
 * second and destroys itself after 1 second; renksec must be set before Start.
 */
using UnityEngine;

public class Puanefekt : MonoBehaviour
{
    public int renksec;
    void Start()
    {
        // 1 beyaz cisim, 2 kirmizi cisim
        if (renksec == 1)
        {
            GetComponent<TextMesh>().color = Color.white;
        }
        else if (renksec == 2)
        {
            GetComponent<TextMesh>().color = Color.red;
        }
        Destroy(gameObject, 1f);
    }
    void Update()
    {
        transform.position += new Vector3(0, 1f * Time.deltaTime, 0);
    }
}

/*
 * Spins its object about z at donmehizi degrees per second, scaled by frame time.
 */
using UnityEngine;

public class Dondur : MonoBehaviour
{
    public float donmehizi;
    void Update()
    {
        transform.Rotate(0, 0, donmehizi * Time.deltaTime);
    }
}

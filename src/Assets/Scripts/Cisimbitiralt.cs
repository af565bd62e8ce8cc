/*
 * Destroys any object tagged Topbeyaz or Topkirmizi that enters this trigger; every other tag
 * passes untouched.
 */
using UnityEngine;

public class Cisimbitiralt : MonoBehaviour
{
    void Start()
    {

    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.gameObject.CompareTag("Topbeyaz") || other.gameObject.CompareTag("Topkirmizi"))
        {
            Destroy(other.gameObject);
        }
    }
}

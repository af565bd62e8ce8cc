using UnityEngine;

public class Dairenoktadonder : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
       
    }


    /// <summary>
    /// Each hit by a ball of the matching colour turns the object by 4 degrees about z. Other
    /// pairings are ignored.
    /// </summary>
    private void OnCollisionEnter2D(Collision2D other)
    {//top çarptığında 4 derece dönüyor
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Dairebeyazkirmizi"))
        {
            transform.Rotate(0, 0, 4);
        }
        if(other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Dairekirmizibeyaz"))
        {
            transform.Rotate(0, 0, 4);
        }
    }
}

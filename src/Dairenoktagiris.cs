using UnityEngine;

public class Dairenoktagiris : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        
    }

   
    /// <summary>
    /// Under Dairebeyazkirmizi a Topbeyaz ball is destroyed, and under Dairekirmizibeyaz a
    /// Topkirmizi ball is destroyed. Everything else passes through.
    /// </summary>
    private void OnTriggerEnter2D(Collider2D collision)
    {//çarptığında yok olan toplar
        if (collision.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Dairebeyazkirmizi"))
        {
            Destroy(collision.gameObject);
            
        }
        if (collision.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Dairekirmizibeyaz"))
        {
            Destroy(collision.gameObject);
        }
    }
    
}

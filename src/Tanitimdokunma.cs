using UnityEngine;

/// <summary>
/// Intro screen. Skip opens the game only when both the press and the release land on an object
/// named Skip.
/// </summary>
public class Tanitimdokunma : MonoBehaviour
{
    
    private GameObject Butondokunmailk;
   
    // Start is called before the first frame update
    void Start()
    {
       
    }

    // Update is called once per frame
    void Update()
    {
        /*basılan isim belirleniyor*/
        if (Input.GetMouseButtonDown(0))
        {
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);

            // Cleared on every press so that a press on empty space drops an earlier target.
            Butondokunmailk = null;
            if (hit.collider != null)
            {
                Butondokunmailk = hit.collider.gameObject;
            }
        }// skip butonuna basılıyor
        if ((Input.GetMouseButtonUp(0)) && Butondokunmailk != null)
        {
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);
            /*skip butonuna dokunma*/
            if (hit.collider != null && Butondokunmailk.name == "Skip" && hit.collider.gameObject.name == "Skip")
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("Game");
            }
        }
    }
}

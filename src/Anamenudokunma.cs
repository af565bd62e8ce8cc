/*
 * Handles taps on the main menu. A press stores the object under the pointer, and a release hits
 * it again with a point raycast. A button acts only when press and release land on the same-named
 * object. Play loads the intro scene or the Game scene depending on the stored level. Lidertablosu
 * asks the Liderboard component on the tagged object to show the table, and Puanla opens the store
 * page in the browser.
 */
using UnityEngine;

public class Anamenudokunma : MonoBehaviour
{
    public bool dokunmahazir;
    private GameObject Butondokunmailk;
    private int Level;
    private GameObject liderboard;
    // Start is called before the first frame update
    void Start()
    {
        // This lookup runs only once, so an object tagged Liderboard must already be in the scene
        // when the menu starts, or the Lidertablosu branch has no target.
        liderboard = GameObject.FindGameObjectWithTag("Liderboard");
        dokunmahazir = false;
        Level = PlayerPrefs.GetInt("Level", 1);
    }
     void Update()
    {
        /* basılan nesnenin ismini buluyor*/
        if (Input.GetMouseButtonDown(0))
        {
            // A raycast with Vector2.zero as its direction works as a point query: it returns the
            // collider that contains the touched world point.
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);

            // Resetting on every press means a press on empty space clears any earlier target, so
            // the release that follows does nothing.
            Butondokunmailk = null;
            if (hit.collider != null)
            {
                Butondokunmailk = hit.collider.gameObject;
            }
        }
        
        if ((Input.GetMouseButtonUp(0)) && Butondokunmailk != null)
        {
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);
            if (hit.collider != null && Butondokunmailk.name == "Play" && hit.collider.gameObject.name == "Play")
                {
                // The level is read again at release rather than trusted from Start. The default
                // of 1 applies when no level has been saved yet, so a first run goes to the
                // Tanitim scene and later runs go straight to Game.
                Level = PlayerPrefs.GetInt("Level", 1);
                if (Level == 1)
                {

                    UnityEngine.SceneManagement.SceneManager.LoadScene("Tanitim");
                }
                else 
                {
                    UnityEngine.SceneManagement.SceneManager.LoadScene("Game");
                }
                
                }
            if (hit.collider != null && Butondokunmailk.name == "Lidertablosu" && hit.collider.gameObject.name == "Lidertablosu")
            {
                liderboard.GetComponent<Liderboard>().Lidertablogoster();
            }
          if (hit.collider != null && Butondokunmailk.name == "Puanla" && hit.collider.gameObject.name == "Puanla")
            {
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.colorballs");
            }
            
        }
    }
   
}

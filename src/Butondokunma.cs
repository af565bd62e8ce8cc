/*
 * Handles the in-game buttons with the same press-and-release matching as the main menu. Scoremenu
 * returns to Anamenu, and Restart and Next reload Game. Menu, Playdevam and Quit act only while
 * the public dokunmahazir flag is true. That flag starts false here and must be set by another
 * script. Playdevam resumes play: it restores the time scale, re-enables ball creation
 * (Topolustur) and Prefabhareket, sets Geritusu.geritek, destroys the Tabloarka object, moves
 * Geritablo, and disables the Butondokunma on the main camera.
 */
using UnityEngine;

public class Butondokunma : MonoBehaviour
{
    //Değerleri
    private GameObject gamecontrol;
    public bool dokunmahazir;
    private GameObject Cisimhepsi;
    private GameObject Butondokunmailk;
    //Değerleri
    // Start is called before the first frame update
    void Start()
    {
        // Starting false makes the Menu, Playdevam and Quit buttons ignore taps until something
        // else turns the flag on.
        dokunmahazir = false;
        // Both tagged objects are looked up once, so they must exist when this component starts.
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        Cisimhepsi = GameObject.FindGameObjectWithTag("Cisimhepsi");
    }
     private void Update()
    {
        /*basılan isim belirleniyor*/
        if (Input.GetMouseButtonDown(0))
        {
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);

            Butondokunmailk = null;
            if (hit.collider != null)
            {
                Butondokunmailk = hit.collider.gameObject;
            }
        }
        /*bırakılan isim ile basılan ismin aynışı olduğu kontrol ediliyor ve aynı ise if şartına giriliyor*/
        if ((Input.GetMouseButtonUp(0)) && Butondokunmailk != null)
        {
            Vector2 mousePos = Camera.main.ScreenToWorldPoint(Input.mousePosition);
            RaycastHit2D hit = Physics2D.Raycast(mousePos, Vector2.zero);
            /*scoremenu butonuna dokunma*/
            if (hit.collider != null && Butondokunmailk.name == "Scoremenu" && hit.collider.gameObject.name == "Scoremenu")
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("Anamenu");
            }
            /*restart butonuna dokunma*/
            if (hit.collider != null && Butondokunmailk.name == "Restart" && hit.collider.gameObject.name == "Restart")
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("Game");
            }
            /*next butonuna dokunma*/
            if (hit.collider != null && Butondokunmailk.name == "Next" && hit.collider.gameObject.name == "Next")
            {
                UnityEngine.SceneManagement.SceneManager.LoadScene("Game");
            }
          /*menu butonuna dokunma*/
            if (hit.collider != null && Butondokunmailk.name == "Menu" && hit.collider.gameObject.name == "Menu" && dokunmahazir == true)
            {
                // Time.timeScale is global and survives a scene load, so it is set back to 1
                // first. Otherwise the main menu would open with whatever slowed or stopped scale
                // the game had set.
                Time.timeScale = 1;
                UnityEngine.SceneManagement.SceneManager.LoadScene("Anamenu");
                // LoadScene takes effect only after the current frame, so this line still runs and
                // clears the flag.
                dokunmahazir = false;
            }
            /*play butonu*/
            if (hit.collider != null && Butondokunmailk.name == "Playdevam" && hit.collider.gameObject.name == "Playdevam" && dokunmahazir == true)
            {
                Time.timeScale = 1;
                gamecontrol.GetComponent<Topolustur>().enabled = true; //top oluşturma methodu başlatılıyor
                gamecontrol.GetComponent<Geritusu>().geritek = true;
              // If this script is the one attached to the main camera, this disables the component
              // itself, and no further button taps are handled until it is enabled again.
              Camera.main.GetComponent<Butondokunma>().enabled = false;
                Destroy(GameObject.FindGameObjectWithTag("Tabloarka"));
                // Tabloarka is destroyed, but Geritablo is kept in the scene and only repositioned
                // to (0, 30, -2).
                GameObject.FindGameObjectWithTag("Geritablo").transform.position = new Vector3(0, 30, -2) ;
               
                Cisimhepsi.GetComponent<Prefabhareket>().enabled = true;
                dokunmahazir = false;
            }
            /*quit butonu*/
            if (hit.collider != null && Butondokunmailk.name == "Quit" && hit.collider.gameObject.name == "Quit" && dokunmahazir == true)
            {
                Time.timeScale = 1;
                Application.Quit();
                dokunmahazir = false;
            }
            // The press target is cleared after every release, so a later release without a fresh
            // press cannot trigger a button.
            Butondokunmailk = null;
          
        }
    }
    

}

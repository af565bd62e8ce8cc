/*
 * A point obstacle that shrinks on both x and y. Its count starts from Cisimolustur.Noktazorluk
 * and drops by one for each same-colour ball. Opposite-colour balls raise the count and enlarge
 * the point, up to five times the starting count. At zero, outside a game over, the point destroys
 * itself, sends its position and colour code to Puanolustur, spawns a flash sized from its
 * starting scale, and calls Levelkontrol. The tek flag keeps this from running twice.
 */
using UnityEngine;

public class Topcarpmanokta : MonoBehaviour
{
    //değerleri
    private Vector2 Daireboyut;
    private int cisimdeger,cisimilkdeger;
    private float buykucdeger;
    private GameObject gamecontrol;
    public GameObject noktaefektbeyaz;
    public GameObject noktaefektkirmizi;
    private Vector3 bitiskonum;
    private bool tek;
    //değerleri
    // Start is called before the first frame update
    void Start()
    {
        /*topcarpmanokta taglarına cisimdeger--------------------------------------------------------*/
        tek = true;
        // The starting scale is stored before any hit changes it. The flash depends on it.
        Daireboyut = gameObject.transform.localScale;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        cisimdeger = gamecontrol.GetComponent<Cisimolustur>().Noktazorluk;
        cisimilkdeger = cisimdeger;
        // For example, Noktazorluk 4 gives a step of 0.25, so four same-colour hits take 1.0 off
        // each axis.
        buykucdeger = 1f/ cisimdeger;
        /*topcarpmanokta taglarına cisimdeger--------------------------------------------------------*/
    }
   
    private void OnCollisionEnter2D(Collision2D other)
    {
        //çarpma durumunda çarpan toptan cisimdeğeri 1 düşüyor
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Noktabeyaz"))
        {
            Noktadegerazalt();
            // The tek flag blocks a repeat of the finishing step when several balls hit within the
            // same frame, since the Destroy below is deferred until the frame ends.
            if (cisimdeger <= 0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                
                Noktadegerbitti();
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 1;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(noktaefektbeyaz, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                // The flash is one tenth of the starting x scale on every axis. A point of scale 5
                // gets a flash of 0.5.
                flash.transform.localScale = new Vector3( Daireboyut.x/ 10, Daireboyut.x /10, Daireboyut.x /10);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            }
            return;
        }
        if (other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Noktakirmizi"))
        {
            Noktadegerazalt();
            
            if (cisimdeger <= 0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                
                Noktadegerbitti();
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 2;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(noktaefektkirmizi, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Daireboyut.x / 10, Daireboyut.x / 10, Daireboyut.x / 10);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            }
            return;
        }
        // A ball of the other colour strengthens the point instead of damaging it.
        if (other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Noktabeyaz"))
        {
            Noktadegerartir();
            return;
        }
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Noktakirmizi"))
        {
            Noktadegerartir();
            return;
        }
    }
    private void Noktadegerartir()
    {
        // The ceiling is five times the starting count, not the starting count itself. With
        // Noktazorluk 4, the count can climb to 20, and each axis can grow by up to 16 × 0.25 = 4
        // above its starting size.
        if (cisimdeger < cisimilkdeger*5)
        {
            cisimdeger = cisimdeger + 1;
            transform.localScale += new Vector3(buykucdeger, buykucdeger, 0);
        }

    }
    private void Noktadegerazalt()
    {
        // Nothing stops the count from going below zero here. The caller's <= 0 check handles the
        // end.
        cisimdeger = cisimdeger - 1;
        transform.localScale -= new Vector3(buykucdeger, buykucdeger, 0);
    }
    private void Noktadegerbitti()
    {
        Destroy(gameObject); //cisimdegeri == 0 ise Noktadegerbitti() methodu çalışarak nokta yok olur
    }
}

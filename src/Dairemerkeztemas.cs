/*
 * The centre point of a circle. Whatever collides with it is destroyed, whatever its tag. Each hit
 * lowers a counter that starts from Cisimolustur.Merkeznoktazorluk and shrinks the point on both
 * axes. When the counter reaches zero and there is no game over, the point scores according to its
 * own tag, calls Levelkontrol, and then destroys its parent circle.
 */
using UnityEngine;

public class Dairemerkeztemas : MonoBehaviour
{
    //değerleri
    private Vector2 Daireboyut;
    private int cisimdeger;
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
        /*daire merkezi taglarına cisimdeger degeri-------------------------------------------------------*/
        tek = true;
        // The flash size comes from the parent circle's scale, not from this point's own scale.
        Daireboyut = transform.parent.gameObject.transform.localScale;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        cisimdeger = gamecontrol.GetComponent<Cisimolustur>().Merkeznoktazorluk;
        // For example, Merkeznoktazorluk 4 gives 1/4/5 = 0.05 per hit, so four hits shrink each
        // axis by 0.2 in total.
        buykucdeger = 1f/ cisimdeger /5;
        /*daire merkezi taglarına cisimdeger degeri-------------------------------------------------------*/
    }
   
    private void OnCollisionEnter2D(Collision2D other)
    {
        // There is no tag check before this Destroy, so every colliding object is removed, even
        // once the count is already spent.
        Destroy(other.gameObject); //bütün toplar yok oluyor
        Noktadegerazalt();
        if(cisimdeger<=0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
        {
            tek = false;
            // With a tag other than these two, no score or flash is produced, but Levelkontrol and
            // the parent's destruction still run.
            if (gameObject.CompareTag("Dairemerkezbeyaz"))
            {
                
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 1;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(noktaefektbeyaz, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Daireboyut.x / 10, Daireboyut.x / 10, Daireboyut.x / 10);
            }
            else if(gameObject.CompareTag("Dairemerkezkirmizi"))
            {
               
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 2;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(noktaefektkirmizi, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Daireboyut.x / 10, Daireboyut.x / 10, Daireboyut.x / 10);
            }
            gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            Noktadegerbitti();
        }
    }
   
    private void Noktadegerbitti()
    {
        // Destroying the parent removes the whole circle, including this centre point and its
        // trigger area.
        Destroy(transform.parent.gameObject);
    }
    private void Noktadegerazalt()
    {
        cisimdeger = cisimdeger-1;
        transform.localScale -= new Vector3(buykucdeger, buykucdeger,0);
    }
}

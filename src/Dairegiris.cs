/*
 * The trigger area of a circle that collects balls of its own colour. A matching ball gets heavy
 * drag and is parented under the sibling girentoplar. The fill value is recomputed from how many
 * children girentoplar holds. Once the fill reaches half the square of the parent circle's x
 * scale, the circle scores and reports its colour, spawns a flash, destroys the whole parent, and
 * calls Levelkontrol. A ball of the wrong colour is destroyed when it enters. A ball leaving the
 * area gets normal drag back and returns to the Tophepsi parent.
 */
using UnityEngine;

public class Dairegiris : MonoBehaviour
{
    //değerleri
    private Vector2 Daireboyut;
    private float Dairedolmadegeri;
    private GameObject Tophepsi;
    public GameObject daireefektbeyaz;
    public GameObject daireefektkirmizi;
    private Transform girentoplar;
    private GameObject gamecontrol;
    private Vector3 bitiskonum;
    private bool tek;
    //değerleri
    // Start is called before the first frame update
    void Start()
    {
        tek = true;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        // girentoplar is found under this trigger's parent, not under the trigger itself. The
        // balls parented there are what the fill counts.
        girentoplar = transform.parent.gameObject.transform.Find("girentoplar");
        // The threshold uses the parent circle's scale, not the trigger's own scale.
        Daireboyut = transform.parent.gameObject.transform.localScale;
        Tophepsi = GameObject.FindGameObjectWithTag("Tophepsi");
    }
    private void OnTriggerEnter2D(Collider2D other)
    {
        /*daire içerisine giren toplara parent olarak dairegirenler giriyor-------------------------------------*/
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Dairegirenbeyaz"))
        {
            other.GetComponent<Rigidbody2D>().drag = 8;
            other.transform.parent = girentoplar;
            // Each child of girentoplar adds 0.85. With a parent x scale of 3, the threshold is
            // 3×3×0.5 = 4.5. Five balls give 4.25, which is not enough, and the sixth gives 5.1,
            // which completes the circle.
            Dairedolmadegeri = girentoplar.transform.childCount * 0.85f;
      
            // The tek flag stops the completion from running twice if more balls enter in the same
            // frame, before the deferred Destroy takes effect.
            if (Dairedolmadegeri >= Daireboyut.x*Daireboyut.x*0.5f && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover==false)
            {
                tek = false;
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 1;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(daireefektbeyaz, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Daireboyut.x / 10, Daireboyut.x / 10, Daireboyut.x / 10);
                other.GetComponent<Rigidbody2D>().drag = 0.16f;
                // Destroying the parent circle also destroys girentoplar and every ball parented
                // under it, including the one that just entered.
                Destroy(transform.parent.gameObject);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
              
            }
            return;
        }
        if(other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Dairegirenkirmizi"))
        {
            other.GetComponent<Rigidbody2D>().drag = 8;
            other.transform.parent = girentoplar;
            Dairedolmadegeri = girentoplar.transform.childCount * 0.85f;
     
            if (Dairedolmadegeri >= Daireboyut.x*Daireboyut.x*0.5f && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 2;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(daireefektkirmizi, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Daireboyut.x / 10, Daireboyut.x / 10, Daireboyut.x / 10);
                other.GetComponent<Rigidbody2D>().drag = 0.16f;
                Destroy(transform.parent.gameObject);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
               
            }
            return;
        }/*daire içerisine giren toplara parent olarak dairegirenler giriyor-------------------------------------*/
        // A ball of the other colour is removed the moment it enters the trigger, so it never adds
        // to the fill.
        if (other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Dairegirenbeyaz"))
        {
            Destroy(other.gameObject);
            return;
        }
        if(other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Dairegirenkirmizi"))
        {
            Destroy(other.gameObject);
        }
    }
    /// <summary>
    /// Unparenting a leaving ball lowers girentoplar's child count, so the next ball that enters
    /// computes the fill from the smaller number.
    /// </summary>
    private void OnTriggerExit2D(Collider2D other)
    {
        if(other.gameObject.CompareTag("Topkirmizi") || other.gameObject.CompareTag("Topbeyaz"))
        {
            other.GetComponent<Rigidbody2D>().drag = 0.16f;
            other.transform.parent = Tophepsi.transform;
        }
    }
}

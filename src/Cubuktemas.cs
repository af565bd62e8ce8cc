/*
 * A bar obstacle that counts down hits from balls of its own colour. The starting count comes from
 * Cisimolustur.Cubukzorluk. Each same-colour hit lowers the count by one and narrows the bar. Each
 * hit from the other colour raises the count back by one and widens the bar again, but never
 * beyond the starting value. When the count reaches zero and there is no top-contact game over,
 * the bar destroys itself. It then passes its position and colour code (1 white, 2 red) to
 * Puanolustur, spawns a flash, and asks Levelbitis to check the level. The tek flag makes this
 * finishing step run once.
 */
using UnityEngine;

public class Cubuktemas : MonoBehaviour
{
    //değerleri
    private Vector2 Cubukboyut;
    private int cisimdeger,cisimilkdeger;
    private float buykucdeger;
    private GameObject gamecontrol;
    public GameObject cubukefektbeyaz;
    public GameObject cubukefektkirmizi;
    private Vector3 bitiskonum;
    private bool tek;
    //değerleri
    // Start is called before the first frame update
    void Start()
    {
        /*cisimdeger degeri çubuk ve dönen çubuk taglarına------------------------------------------------------------*/
        tek = true;
        // The scale is captured before any shrinking, so the flash is later sized from the bar's
        // full starting width.
        Cubukboyut = gameObject.transform.localScale;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        cisimdeger = gamecontrol.GetComponent<Cisimolustur>().Cubukzorluk;
      
        cisimilkdeger = cisimdeger;
        // This is the width lost or regained per hit. For example, Cubukzorluk 5 gives 0.5/5 =
        // 0.1, so five same-colour hits narrow the bar by 0.5 in total. A value of 0 makes this
        // float division infinite.
        buykucdeger = 0.5f / cisimdeger;
        /*cisimdeger degeri çubuk ve dönen çubuk taglarına------------------------------------------------------------*/
    }
    private void OnCollisionEnter2D(Collision2D other)
    {
        //çarpma durumunda çarpan toptan cisimdeğeri 1 düşüyor
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Cubukbeyaz"))
        {
            Cubukdegerazalt();
            // The count still drops during a game over, but scoring is skipped. The tek flag stops
            // a second hit in the same frame from scoring again before the deferred Destroy
            // removes the bar.
            if (cisimdeger <= 0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                // Destroy is deferred to the end of the frame, so transform.position and the other
                // calls below still work after this line.
                Cubukdegerbitti();
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 1;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(cubukefektbeyaz, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                // The flash is scaled uniformly to 0.8 of the starting width. A bar 2 units wide
                // gives a flash scale of 1.6 on every axis.
                flash.transform.localScale = new Vector3(Cubukboyut.x * 0.8f, Cubukboyut.x * 0.8f, Cubukboyut.x * 0.8f);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            }
            return;
        }
        if (other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Cubukkirmizi"))
        {
            Cubukdegerazalt();
            
       
            if (cisimdeger <= 0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                Cubukdegerbitti();
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 2;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(cubukefektkirmizi, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Cubukboyut.x * 0.8f, Cubukboyut.x * 0.8f, Cubukboyut.x * 0.8f);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            }
            return;
        }
     // An opposite-colour ball undoes one step of progress instead of being ignored.
     if(other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Cubukbeyaz"))
        {
            Cubukdegerartir();
            return;
        }
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Cubukkirmizi"))
        {
            Cubukdegerartir();
            return;
        }
    }
    private void Cubukdegerartir() 
    {
        // The cap at cisimilkdeger keeps the count and the width from ever rising above their
        // starting values.
        if(cisimdeger < cisimilkdeger)
        {
            cisimdeger = cisimdeger + 1;
            transform.localScale += new Vector3(buykucdeger,0,0);
        }
        
    }//çarpma durumunda çarpan toptan cisimdeğeri 1 düşüyor
    private void Cubukdegerazalt()
    {
        // There is no lower bound here. The caller decides what to do once the count is at or
        // below zero.
        cisimdeger = cisimdeger - 1;
        transform.localScale -= new Vector3(buykucdeger, 0, 0);
    }//cisimdeğeri==0 ise CubukDegerBitti() methodu çalışıyor ve level bitiyor
    private void Cubukdegerbitti()
    {
        Destroy(gameObject);
        
    }
   
}

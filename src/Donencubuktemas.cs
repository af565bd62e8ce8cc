/*
 * A rotating bar that counts down hits from balls of its own colour, starting from
 * Cisimolustur.Donencubukzorluk. Same-colour hits lower the count and narrow the bar on x.
 * Opposite-colour hits restore one step at a time, up to the starting count. At zero, outside a
 * game over, the bar is destroyed, reports its position and colour to Puanolustur, leaves a flash,
 * and triggers Levelkontrol. The tek flag guards this step so it runs once.
 */
using UnityEngine;

public class Donencubuktemas : MonoBehaviour
{
    //değerleri
    private Vector2 Donencubukboyut;
    private int cisimdeger, cisimilkdeger;
    private float buykucdeger;
    private GameObject gamecontrol;
    public GameObject donencubukefektbeyaz;
    public GameObject donencubukefektkirmizi;
    private Vector3 bitiskonum;
    private bool tek;
    //değerleri
    // Start is called before the first frame update
    void Start()
    {
        /*cisimdeger degeri çubuk ve dönen çubuk taglarına------------------------------------------------------------*/
        tek = true;
        // This is recorded before any hit changes the scale, so the flash reflects the bar's
        // original width.
        Donencubukboyut = gameObject.transform.localScale;
        gamecontrol = GameObject.FindGameObjectWithTag("Gamecontrol");
        cisimdeger = gamecontrol.GetComponent<Cisimolustur>().Donencubukzorluk;
        cisimilkdeger = cisimdeger;
        // For example, Donencubukzorluk 4 gives 0.4/4 = 0.1 per hit, so destroying the bar removes
        // 0.4 of width in total.
        buykucdeger = 0.4f / cisimdeger;
        /*cisimdeger degeri çubuk ve dönen çubuk taglarına------------------------------------------------------------*/
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        //çarpma durumunda çarpan toptan cisimdeğeri 1 düşüyor
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Donencubukbeyaz"))
        {
            Donencubukdegerazalt();
            // The count keeps falling even during a game over. Only the scoring and the
            // destruction are held back by the usttemasgameover check.
            if (cisimdeger <= 0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                // Destroy only takes effect after this frame, so the position read and the flash
                // spawn below still use this object.
                Donencubukdegerbitti();
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 1;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(donencubukefektbeyaz, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                // All three flash axes use 0.8 of the original x scale. A 2.5-wide bar yields a
                // flash of scale 2.
                flash.transform.localScale = new Vector3(Donencubukboyut.x * 0.8f, Donencubukboyut.x* 0.8f, Donencubukboyut.x * 0.8f);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            }
            return;
        }
        if (other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Donencubukkirmizi"))
        {
            Donencubukdegerazalt();


            if (cisimdeger <= 0 && tek && gamecontrol.GetComponent<Gameover>().usttemasgameover == false)
            {
                tek = false;
                Donencubukdegerbitti();
                bitiskonum = transform.position;
                gamecontrol.GetComponent<Puanolustur>().cisimpuanlarikonum = bitiskonum;
                gamecontrol.GetComponent<Puanolustur>().gelenrenk = 2;
                gamecontrol.GetComponent<Puanolustur>().Puanuret();
                GameObject flash = Instantiate(donencubukefektkirmizi, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);
                flash.transform.localScale = new Vector3(Donencubukboyut.x * 0.8f, Donencubukboyut.x * 0.8f, Donencubukboyut.x * 0.8f);
                gamecontrol.GetComponent<Levelbitis>().Levelkontrol();
            }
            return;
        }
        // A wrong-colour hit gives back one step instead of leaving the bar unchanged.
        if (other.gameObject.CompareTag("Topkirmizi") && gameObject.CompareTag("Donencubukbeyaz"))
        {
            Donencubukdegerartir();
            return;
        }
        if (other.gameObject.CompareTag("Topbeyaz") && gameObject.CompareTag("Donencubukkirmizi"))
        {
            Donencubukdegerartir();
            return;
        }
    }
    private void Donencubukdegerartir()
    {
        // Restoring stops at cisimilkdeger, so the bar never becomes wider than it started.
        if (cisimdeger < cisimilkdeger)
        {
            cisimdeger = cisimdeger + 1;
            transform.localScale += new Vector3(buykucdeger, 0, 0);

        }

    }//Cubukdegerazalt methodu çalışıyor 
    private void Donencubukdegerazalt()
    {
        // No floor is applied here. The collision handler acts once the count is at or below zero.
        cisimdeger = cisimdeger - 1;
        transform.localScale -= new Vector3(buykucdeger, 0, 0);
    }
    private void Donencubukdegerbitti()
    {
        // Only this bar is removed. Its parent is left in place.
        Destroy(gameObject);

    }

}

/*
 * Spawns a stream of balls while the pointer is held. Each press starts repeating
 * Topolusturmabeyaz or Topolusturmakirmizi every topolusmaaraligi seconds, alternating colour from
 * press to press. Release or Topuretimbitir cancels both.
 */
using UnityEngine;

public class Topolustur : MonoBehaviour
{
    public GameObject topprefabbeyaz;
    public GameObject topprefabkirmizi;
    public float topolusmaaraligi;
    float ykonum;
    public float topolusmaustbosluk;
    GameObject Tophepsi;
    Vector3 dokunmakonum;
    bool renk;
    void Start()
    {
        renk = true;
        // Spawn height is a fixed fraction of screen height in pixels; only x follows the pointer.
        ykonum = Screen.height * topolusmaustbosluk;
        Tophepsi = GameObject.FindGameObjectWithTag("Tophepsi");
    }
    void Update()
    {
        // This runs before the press branch, so the position is current when the first ball
        // spawns. Each point is jittered by up to 4 pixels on both axes and placed 10 units from
        // the camera.
        if (Input.GetMouseButton(0))
        {
            dokunmakonum = Camera.main.ScreenToWorldPoint(new Vector3((Input.mousePosition.x + Random.Range(-4f, 4f)), (ykonum + Random.Range(-4f, 4f)), 10f));
        }
        if (Input.GetMouseButtonDown(0))
        {
            if (renk == true)
            {
                InvokeRepeating("Topolusturmabeyaz", 0f, topolusmaaraligi);
                renk = false;
            }
            else
            {
                InvokeRepeating("Topolusturmakirmizi", 0f, topolusmaaraligi);
                renk = true;
            }
        }
        if (Input.GetMouseButtonUp(0))
        {
            CancelInvoke("Topolusturmabeyaz");
            CancelInvoke("Topolusturmakirmizi");
        }
    }
    void Topolusturmabeyaz()
    {
        GameObject Topobeyaz = Instantiate(topprefabbeyaz, dokunmakonum, Quaternion.identity);
        Topobeyaz.transform.parent = Tophepsi.gameObject.transform;
    }
    void Topolusturmakirmizi()
    {
        GameObject Topokirmizi = Instantiate(topprefabkirmizi, dokunmakonum, Quaternion.identity);
        Topokirmizi.transform.parent = Tophepsi.gameObject.transform;
    }
    public void Topuretimbitir()
    {
        CancelInvoke("Topolusturmabeyaz");
        CancelInvoke("Topolusturmakirmizi");
    }
}

/*
 * Builds a frame of four walls around the screen. It spawns the Wall prefab, parents it to the
 * main camera, and places and sizes its children from the world point of the screen's top-right
 * corner, using that point's x and y as half-width and half-height about the origin.
 */
using UnityEngine;

public class Camerawall : MonoBehaviour {
    public GameObject Wall;
    Vector2 kameraebat;
    // Use this for initialization
    void Start () {
        
        GameObject duvar= Instantiate(Wall, transform.position, Quaternion.identity);
        duvar.transform.parent = Camera.main.transform;
        duvar.transform.position = new Vector3(transform.position.x, transform.position.y,0);
        kameraebat = new Vector2(Screen.width, Screen.height);
        kameraebat = Camera.main.ScreenToWorldPoint(kameraebat);
        // For example, with the corner at (3, 5), wallust sits at y 4.455, inside the top edge,
        // and wallalt at y -5.75, below the bottom edge.
        duvar.transform.Find("wallust").position = new Vector2(0, kameraebat.y* 0.891f);
        duvar.transform.Find("wallalt").position = new Vector2(0, -kameraebat.y*1.15f);
        duvar.transform.Find("wallsol").position = new Vector2(-kameraebat.x, 0);
        duvar.transform.Find("wallsag").position = new Vector2(kameraebat.x, 0);
        duvar.transform.Find("wallust").localScale = new Vector2(kameraebat.x * 2, 0.1f);
        duvar.transform.Find("wallalt").localScale = new Vector2(kameraebat.x * 10, 0.2f) ;
        duvar.transform.Find("wallsol").localScale = new Vector2(kameraebat.y*2.2f, 0.1f);
        duvar.transform.Find("wallsag").localScale = new Vector2(kameraebat.y * 2.2f, 0.1f);
    }
}

/*
 * Hides every child from index 15 onward at Start, then reveals them five at a time. Siradakicisim
 * activates the next five once the child count has dropped at least five below its baseline, then
 * lowers the baseline by five. With 30 children, once five are destroyed, indices 15 to 19 appear.
 */
using UnityEngine;
public class Cisimparcaparca : MonoBehaviour
{
    GameObject[] childs;
    int parcaartir, ilkcisimsayisi;
    void Start()
    {
        parcaartir = 15;
        childs = new GameObject[transform.childCount];
        for (int i = parcaartir; i < childs.Length; i++)
        {
            childs[i] = transform.GetChild(i).gameObject;
            childs[i].gameObject.SetActive(false);
        }
        ilkcisimsayisi = childs.Length;
    }
    public void Siradakicisim()
    {
        if (ilkcisimsayisi - transform.childCount >= 5)
        {
            parcaartir = parcaartir + 5;
            for (int i = parcaartir - 5; i < parcaartir; i++)
            {
                if (childs.Length > i && childs[i].gameObject != null)
                {
                    childs[i].gameObject.SetActive(true);
                }
            }
            ilkcisimsayisi = ilkcisimsayisi - 5;
        }
    }
}

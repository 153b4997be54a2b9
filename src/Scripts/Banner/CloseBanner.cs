/*
 * Destroys the grandparent object and BannerActivate, closing the banner without opening any link.
 */
using UnityEngine;

public class CloseBanner : MonoBehaviour
{
    public GameObject BannerActivate;

    public void Close()
    {
        Destroy(gameObject.transform.parent.parent.gameObject);
        Destroy(BannerActivate);
    }
}

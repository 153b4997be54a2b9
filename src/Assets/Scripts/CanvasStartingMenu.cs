/*
 * Once at Start, gives this object's RectTransform the same sizeDelta as CanvasMain.
 */
using UnityEngine;

public class CanvasStartingMenu : MonoBehaviour
{

    public RectTransform CanvasMain;

	// Use this for initialization
	void Start ()
    {
        gameObject.GetComponent<RectTransform>().sizeDelta = CanvasMain.sizeDelta;
    }
}

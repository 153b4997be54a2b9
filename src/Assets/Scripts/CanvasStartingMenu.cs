using UnityEngine;

public class CanvasStartingMenu : MonoBehaviour
{

    public RectTransform CanvasMain;

	// Use this for initialization
	void Start ()
    {
        gameObject.GetComponent<RectTransform>().sizeDelta  = new Vector2(CanvasMain.sizeDelta.x, CanvasMain.sizeDelta.y);
    }
}

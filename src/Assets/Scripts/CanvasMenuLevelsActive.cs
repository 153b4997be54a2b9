/*
 * Switches between the main menu and the level-select canvases. Going back to the menu also resets
 * the paging state in ValueForLevelMenu and moves the level panel back to Point_1.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class CanvasMenuLevelsActive : MonoBehaviour
{

    public GameObject CanvasMenu;
    public GameObject CanvasLevels;
    public GameObject BlackFon;
    public ValueForLevelMenu ValueForLevelMenu;
    public GameObject LevelPanel;
    public GameObject Point_1;

    public void MenuToLevels()
    {
		ButtonAudioSource.AudioButton();
		CanvasLevels.SetActive(true);
        CanvasMenu.SetActive(false);
        BlackFon.SetActive(true);
    }

    public void LevelsToMenu()
    {
		ButtonAudioSource.AudioButton();
		CanvasLevels.SetActive(false);
        CanvasMenu.SetActive(true);
        BlackFon.SetActive(true);
        // count and both move flags are cleared before the panel is moved back, and the right
        // button's images are shown again.
        ValueForLevelMenu.count = 0;
        ValueForLevelMenu.moveLeft = false;
        ValueForLevelMenu.moveRight = false;
        LevelPanel.transform.position = Point_1.transform.position;
        ValueForLevelMenu.ButtonRight.gameObject.GetComponent<Image>().enabled = true;
        ValueForLevelMenu.ButtonRight.gameObject.transform.GetChild(0).GetComponent<Image>().enabled = true;

    }
}

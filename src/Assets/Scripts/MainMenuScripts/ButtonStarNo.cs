/*
 * Drives the star and mail panel animators: one method closes the star panel, the other opens the
 * mail panel. Both clear LevelSettings.starCanvasFlag, which lets Escape open the pause menu
 * again.
 */
using UnityEngine;

public class ButtonStarNo : MonoBehaviour
{
	public Animator StarAnimator;
	public Animator MailAnimator;
	
	public void StartingOpenCanvasForStar()
	{
		StarAnimator.SetBool("Star", false);
		LevelSettings.starCanvasFlag = false;
	}

	public void StartingOpenCanvasForMail()
	{
		MailAnimator.SetBool("Mail", true);
		LevelSettings.starCanvasFlag = false;
	}
}

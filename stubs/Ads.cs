// Stand-in of the ad network behind the game's Ads calls (not the network's code): showing and hiding the
// banner are reported, and the rewarded video counts as watched at once.
using UnityEngine;

public static class Ads
{
	public static void BannerShowTun()
	{
		Engine.Say("ad: banner shown");
	}

	public static void BannerHideTun()
	{
		Engine.Say("ad: banner hidden");
	}

	// the reward goes to the scene's ButtonHelp
	public static void VIDEOREWARDTun()
	{
		Engine.Say("ad: rewarded video watched");
		Object.FindObjectOfType<ButtonHelp>().HelperToAnswerAfterVideo();
	}
}

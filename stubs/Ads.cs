// Stand-in of the ad network behind the game's Ads calls (not the network's code): the banner is a
// shown or hidden state, and the rewarded video counts as watched at once.
using UnityEngine;

public static class Ads
{
	public static bool bannerShown;

	public static void BannerShowTun()
	{
		bannerShown = true;
		Engine.Say("ad: banner shown");
	}

	public static void BannerHideTun()
	{
		bannerShown = false;
		Engine.Say("ad: banner hidden");
	}

	// the reward goes to the scene's ButtonHelp
	public static void VIDEOREWARDTun()
	{
		Engine.Say("ad: rewarded video watched");
		Object.FindObjectOfType<ButtonHelp>().HelperToAnswerAfterVideo();
	}
}

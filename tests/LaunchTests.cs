using UnityEngine;
using Xunit;

namespace OneLevelTests
{
	// Jobs 1, 4 and 5: the intro's country check, GDPR consent and the house banner.
	public class LaunchTests
	{
		[Fact]
		public void NonEuAnswerMarksThePlayerAndOpensTheMenu()
		{
			Play play = new Play(ipApi: "US").Menu();
			Assert.Equal("scene menu", play.Scene);
			Assert.Equal(1, PlayerPrefs.GetInt("GDPR_KEY"));
			Assert.Equal(1, PlayerPrefs.GetInt("MyBanner"));
		}
	}
}

/*
 * Checks guess scoring in Dehli. A wrong pick at zero stays at zero, a right pick adds 50, and a
 * later wrong pick takes 25 back.
 */
using Xunit;

public class ScoreTests : Play
{
	[Fact]
	public void RightPickAddsFiftyWrongPickTakesTwentyFiveNeverBelowZero()
	{
		Load("Dehli");
		Tap("OImage_meds");
		Wait(2);
		Assert.Equal("GUESS: 0", TextOf("Text_Guess"));
		Tap("OImage_stetho");
		Wait(2);
		Assert.Equal("GUESS: 50", TextOf("Text_Guess"));
		Tap("OImage_bottle");
		Wait(2);
		Assert.Equal("GUESS: 25", TextOf("Text_Guess"));
	}
}

/*
 * Drives ScoreScript through Program's click-and-frame helper and checks the label text and canvas
 * flags that each press returns. Each test sets the rating, builds a fresh screen and presses
 * handlers by name. It then splits the returned line on spaces so each name=value pair is matched
 * exactly.
 */
using UnityEngine;
using Xunit;

// One class: PlayerPrefs is static, and xunit runs a class's tests one at a time.
public class ScoreScriptTests
{
    private static ScoreScript OpenWithRating(int rating)
    {
        // PlayerPrefs is static, so each test writes the rating again before building the screen.
        PlayerPrefs.SetInt("Current Terraforming Rate", rating);
        return Program.BuildScreen();
    }

    [Fact]
    public void FrameShowsRatingAndSumOfAllCategories()
    {
        ScoreScript score = OpenWithRating(20);
        foreach (string button in new[] { "AddMilestonesBonus", "AddAwardsBonus2nd", "AddGreeneriesOwned", "AddGreeneriesOwned" })
            Program.Press(score, button);

        string[] shown = Program.Press(score, "AddGreeneriesOwned").Split(' ');

        Assert.Contains("terraformingRateValue=20", shown);
        // The expected total is the rating plus each press's step from the theory below: 20 + 5 +
        // 2 + 1 + 1 + 1 = 30.
        Assert.Contains("m_finalScoreValue=30", shown);
    }

    [Theory]
    [InlineData("MilestonesBonus", "milestonesBonusValue", 5)]
    [InlineData("AwardsBonus1st", "awardsBonus1stValue", 5)]
    [InlineData("AwardsBonus2nd", "awardsBonus2ndValue", 2)]
    [InlineData("GreeneriesOwned", "greeneriesOwnedValue", 1)]
    [InlineData("GreeneriesAdjacent", "greeneriesAdjacentValue", 1)]
    [InlineData("CardsPoints", "cardsPointsValue", 1)]
    public void AddAndRemoveMoveByTheStepAndStopAtZero(string counter, string label, int step)
    {
        ScoreScript score = OpenWithRating(20);
        Program.Press(score, "Add" + counter);
        Program.Press(score, "Add" + counter);

        string[] afterOneRemove = Program.Press(score, "Remove" + counter).Split(' ');
        Program.Press(score, "Remove" + counter);
        // Two adds and one remove leave one step. The third remove goes past zero, where the label
        // should stay at 0 and the total fall back to the rating.
        string[] pastZero = Program.Press(score, "Remove" + counter).Split(' ');

        Assert.Contains(label + "=" + step, afterOneRemove);
        Assert.Contains("m_finalScoreValue=" + (20 + step), afterOneRemove);
        Assert.Contains(label + "=0", pastZero);
        Assert.Contains("m_finalScoreValue=20", pastZero);
    }

    [Fact]
    public void SwitchCanvasShowsTheBoardAndKeepsTheCounters()
    {
        ScoreScript score = OpenWithRating(20);
        Program.Press(score, "AddCardsPoints");

        string[] shown = Program.Press(score, "SwitchCanvas").Split(' ');

        Assert.Contains("BoardCanvas=True", shown);
        Assert.Contains("ScoreCanvas=False", shown);
        Assert.Contains("cardsPointsValue=1", shown);
        Assert.Contains("m_finalScoreValue=21", shown);
    }
}

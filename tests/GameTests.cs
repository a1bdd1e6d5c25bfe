/*
 * Drives Program.Begin and Program.Play as a console user would and compares the printed board
 * strings, with cells numbered 1 to 5 along the top row down to 15 at the bottom.
 */
using Xunit;

// One class: scene 0 lives in the engine stand-in's static list, so these tests run one at a time.
public class GameTests
{
    const string Start = "oooo.\noooo\nooo\noo\no\n";
    // The win takes these 12 jumps and then 15 to 10
    const string TwelveJumps = "3 5 1 3 11 2 2 4 5 3 9 7 6 8 13 6 14 9 9 7 3 10 6 13";

    /// <summary>
    /// Only the board after the last click is returned.
    /// </summary>
    static string Play(string clicks)
    {
        string board = "";
        foreach(string click in clicks.Split(' ')) board = Program.Play(click);
        return board;
    }

    [Fact]
    public void StartLeavesOnlyHole5Empty()
    {
        Assert.Equal(Start, Program.Begin());
    }

    [Fact]
    public void JumpEmptiesPegAndMiddle()
    {
        Program.Begin();
        // Clicking 3 then 5 moves the peg from 3 over 4 into the hole at 5.
        Assert.Equal("oo..o\noooo\nooo\noo\no\n", Play("3 5"));
    }

    [Fact]
    public void LastPegWins()
    {
        Program.Begin();
        Assert.DoesNotContain("win", Play(TwelveJumps));
        Assert.Equal(".....\n....\no..\n..\n.\nwin\n", Play("15 10"));
    }

    [Fact]
    public void RetryGivesBackStartAndHidesWin()
    {
        Program.Begin();
        Play(TwelveJumps + " 15 10");
        Assert.Equal(Start, Play("r"));
    }

    [Theory]
    [InlineData("6 5")]
    [InlineData("7 5")]
    [InlineData("8 5")]
    [InlineData("1 5")]
    [InlineData("10 5")]
    [InlineData("11 5")]
    [InlineData("12 5 2 9")]
    [InlineData("13 5")]
    [InlineData("14 5")]
    [InlineData("15 5")]
    [InlineData("5")]
    [InlineData("3 5 5 3")]
    [InlineData("3 5 1 3 11 2 4")]
    public void RefusedLastClickChangesNothing(string clicks)
    {
        Program.Begin();
        // last is -1 for the single click "5", so before is Start and Substring(0) plays the whole
        // string as the refused click.
        int last = clicks.LastIndexOf(' ');
        string before = last < 0 ? Start : Play(clicks.Substring(0, last));
        Assert.Equal(before, Play(clicks.Substring(last + 1)));
    }

    [Fact]
    public void JumpsOfGap7AndGap3()
    {
        Program.Begin();
        // 12 to 5 empties 9, and 15 to 12 empties 14.
        Assert.Equal("ooooo\nooo.\nooo\no.\n.\n", Play("12 5 15 12"));
    }
}

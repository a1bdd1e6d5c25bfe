using Xunit;

// One class: scene 0 lives in the engine stand-in's static list, so these tests run one at a time.
public class GameTests
{
    const string Start = "oooo.\noooo\nooo\noo\no\n";
    // The win takes these 12 jumps and then 15 to 10
    const string TwelveJumps = "3 5 1 3 11 2 2 4 5 3 9 7 6 8 13 6 14 9 9 7 3 10 6 13";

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
}

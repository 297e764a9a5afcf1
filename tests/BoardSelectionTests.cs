/*
 * Tests board cycling on a BoardSelection built from four-object rows of boards, speeds and names.
 * Awaken sets the starting index and an optional locked board before sending Awake. AssertShows
 * checks that exactly one object per row is active, at the expected index, and that ActiveBoard is
 * that board. The tests cover wrapping past both ends and how a lock changes validity and the
 * missions notice.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BoardSelectionTests
{
    // Four boards with their speeds and names, the board at `locked` locked, then Awake.
    static BoardSelection Awaken(int index, int locked = -1)
    {
        BoardSelection selection = new GameObject("BoardSelection").AddComponent<BoardSelection>();
        // The index is set before Awake, and the first test expects Awake to reveal the board at
        // this index.
        selection.index = index;
        selection.Boards = Row("Board");
        selection.Speeds = Row("Speed");
        selection.Names = Row("Name");
        selection.completeMissionsText = new GameObject("CompleteMissionsText");
        if (locked >= 0)
        {
            selection.Boards[locked].AddComponent<UnlockableObject>().IsLocked = true;
        }
        selection.gameObject.SendMessage("Awake");
        return selection;
    }

    static GameObject[] Row(string kind) => Enumerable.Range(0, 4).Select(i => new GameObject(kind + i)).ToArray();

    static void AssertShows(BoardSelection selection, int index)
    {
        foreach (GameObject[] row in new[] { selection.Boards, selection.Speeds, selection.Names })
        {
            Assert.Equal(new[] { index }, Enumerable.Range(0, row.Length).Where(i => row[i].activeSelf));
        }
        Assert.Same(selection.Boards[index], selection.ActiveBoard);
    }

    [Fact]
    public void AwakeShowsTheBoardAtIndexAndCyclingWrapsAtBothEnds()
    {
        BoardSelection selection = Awaken(3);
        AssertShows(selection, 3);
        Assert.True(selection.isValidSelection);
        Assert.False(selection.completeMissionsText.activeSelf);

        // Starting from 3, up wraps to 0, and down from 0 wraps back to 3.
        selection.CycleBoardsUp();
        AssertShows(selection, 0);

        selection.CycleBoardsDown();
        AssertShows(selection, 3);
    }

    [Fact]
    public void LockedBoardIsInvalidAndShowsTheMissionsNotice()
    {
        BoardSelection selection = Awaken(0, locked: 1);

        selection.CycleBoardsUp();
        AssertShows(selection, 1);
        Assert.False(selection.isValidSelection);
        Assert.True(selection.completeMissionsText.activeSelf);

        // Moving from locked board 1 to unlocked board 2 must clear the invalid flag and hide the
        // notice again.
        selection.CycleBoardsUp();
        Assert.True(selection.isValidSelection);
        Assert.False(selection.completeMissionsText.activeSelf);
    }
}

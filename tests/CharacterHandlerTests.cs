/*
 * Tests that Update on CharacterHandler keeps active only the text and handling panels of the
 * rider named by CharacterSelection's ActiveCharacter. xUnit builds a new instance for each test,
 * so each test gets a freshly awakened CharacterSelection, whose static instance now points at it,
 * and a handler with eight new panels. Show then sends Update to the handler.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CharacterHandlerTests
{
    static readonly string[] Riders = { "Aryah", "Bucky", "CM_PK", "Max" };

    readonly CharacterSelection selection = new GameObject("CharacterSelection").AddComponent<CharacterSelection>();
    readonly CharacterHandler handler = new GameObject("CharacterHandler").AddComponent<CharacterHandler>();

    public CharacterHandlerTests()
    {
        selection.gameObject.SendMessage("Awake");
        handler.AryahText = new GameObject("AryahText");
        handler.BuckyText = new GameObject("BuckyText");
        handler.CMPKText = new GameObject("CMPKText");
        handler.MaxText = new GameObject("MaxText");
        handler.AryahHandling = new GameObject("AryahHandling");
        handler.BuckyHandling = new GameObject("BuckyHandling");
        handler.CMPKHandling = new GameObject("CMPKHandling");
        handler.MaxHandling = new GameObject("MaxHandling");
    }

    /// <summary>
    /// Texts and Handlings list panels in the same order as Riders, so rider i's panels sit at
    /// index i in both arrays.
    /// </summary>
    GameObject[] Texts => new[] { handler.AryahText, handler.BuckyText, handler.CMPKText, handler.MaxText };

    GameObject[] Handlings => new[] { handler.AryahHandling, handler.BuckyHandling, handler.CMPKHandling, handler.MaxHandling };

    void Show(string rider)
    {
        // The rider is a new GameObject that is never one of the test's own objects, so only its
        // name can tell the handler which rider is meant.
        selection.ActiveCharacter = new GameObject(rider);
        handler.gameObject.SendMessage("Update");
    }

    static int[] Shown(GameObject[] panels) => Enumerable.Range(0, panels.Length).Where(i => panels[i].activeSelf).ToArray();

    [Fact]
    public void UpdateShowsOnlyTheActiveRidersPanels()
    {
        for (int rider = 0; rider < Riders.Length; rider++)
        {
            Show(Riders[rider]);

            Assert.Equal(new[] { rider }, Shown(Texts));
            Assert.Equal(new[] { rider }, Shown(Handlings));
        }
    }

    [Fact]
    public void UnknownRiderLeavesThePanelsAsTheyWere()
    {
        // After Bucky, who is index 1, a name that matches no rider must leave index 1 as the only
        // active panel in each row.
        Show("Bucky");
        Show("Nobody");

        Assert.Equal(new[] { 1 }, Shown(Texts));
        Assert.Equal(new[] { 1 }, Shown(Handlings));
    }
}

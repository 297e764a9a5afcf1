/*
 * Tests that Awake on CharacterManager enables only the rider named in GameManager and points
 * PowerupManager, LevelManager, InputManager and the camera's Follow at that rider. Level awakens
 * GameManager and those four singletons so that their static instance fields are set. It then
 * builds four riders, each with a PlayerManager, and awakens the CharacterManager last.
 * AssertWiredTo reads the managers back through those instance fields.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class CharacterManagerTests
{
    static readonly string[] Riders = { "Aryah", "Bucky", "CM_PK", "Max" };

    static T Awaken<T>() where T : MonoBehaviour, new()
    {
        T component = new GameObject(typeof(T).Name).AddComponent<T>();
        component.gameObject.SendMessage("Awake");
        return component;
    }

    // The level: GameManager and the four managers awake first, then the CharacterManager with the
    // four riders. `before` runs in between, as the scene's own settings would.
    static CharacterManager Level(string rider, System.Action<CharacterManager> before = null)
    {
        // Character is set after GameManager's own Awake, which is still before the
        // CharacterManager awakes.
        Awaken<GameManager>().Character = rider;
        Awaken<PowerupManager>();
        Awaken<LevelManager>();
        Awaken<InputManager>();
        Awaken<Follow>();
        CharacterManager manager = new GameObject("CharacterManager").AddComponent<CharacterManager>();
        manager.Characters = Riders.Select(name => new GameObject(name)).ToList();
        manager.Characters.ForEach(character => character.AddComponent<PlayerManager>());
        // The hook runs once the riders exist, so it can reference them, but before Awake.
        before?.Invoke(manager);
        manager.gameObject.SendMessage("Awake");
        return manager;
    }

    static void AssertWiredTo(PlayerManager player)
    {
        Assert.Same(player, PowerupManager.instance.playerManager);
        Assert.Same(player, LevelManager.instance.playerManager);
        Assert.Same(player, InputManager.instance.playerManager);
        Assert.Same(player.transform, Follow.instance.target);
    }

    [Fact]
    public void AwakeEnablesTheChosenRiderAndPointsTheManagersAtIt()
    {
        CharacterManager manager = Level("CM_PK");

        // CM_PK is index 2 in Riders, so only the third rider may stay active.
        Assert.Equal(new[] { false, false, true, false }, manager.Characters.Select(c => c.activeSelf));
        AssertWiredTo(manager.Characters[2].GetComponent<PlayerManager>());
    }

    [Fact]
    public void CameraAlreadyOnTheRiderStillWiresTheManagers()
    {
        // The camera already points at Max before Awake, and the managers must still end up wired
        // to Max's PlayerManager.
        CharacterManager manager = Level("Max", m => Follow.instance.target = m.Characters[3].transform);

        AssertWiredTo(manager.Characters[3].GetComponent<PlayerManager>());
    }
}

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

    // The level: GameManager and the four managers awake first, then the CharacterManager with the four
    // riders.
    static CharacterManager Level(string rider)
    {
        Awaken<GameManager>().Character = rider;
        Awaken<PowerupManager>();
        Awaken<LevelManager>();
        Awaken<InputManager>();
        Awaken<Follow>();
        CharacterManager manager = new GameObject("CharacterManager").AddComponent<CharacterManager>();
        manager.Characters = Riders.Select(name => new GameObject(name)).ToList();
        manager.Characters.ForEach(character => character.AddComponent<PlayerManager>());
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

        Assert.Equal(new[] { false, false, true, false }, manager.Characters.Select(c => c.activeSelf));
        AssertWiredTo(manager.Characters[2].GetComponent<PlayerManager>());
    }
}

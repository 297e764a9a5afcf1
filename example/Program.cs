// The example plays the Unity engine's part, and no more: it builds what the menu and the level
// scenes would hold with the stand-in's GameObject and AddComponent, sends Awake, Update and
// FixedUpdate, presses the board selection's buttons and prints what shows.
// Usage: dotnet run --project example -- RIDER [up|down]...
using System;
using System.Linq;
using UnityEngine;

// These names also name the rider GameObjects, so the rider argument must match one exactly, case
// included.
string[] riderNames = { "Aryah", "Bucky", "CM_PK", "Max" };
// Exits with 1 when the rider is missing or unknown or any later word is not up or down; for
// example "Max up left" fails on left.
if (args.Length == 0 || !riderNames.Contains(args[0]) || args.Skip(1).Any(a => a != "up" && a != "down"))
{
    Console.Error.WriteLine("usage: dotnet run --project example -- RIDER [up|down]...  (RIDER: Aryah, Bucky, CM_PK or Max)");
    return 1;
}
string rider = args[0];

// The menu.
GameObject[] riders = riderNames.Select(name => new GameObject(name)).ToArray();
CharacterSelection selection = Awaken<CharacterSelection>("CharacterSelection");
selection.ActiveCharacter = riders.First(r => r.name == rider);

CharacterHandler handler = new GameObject("CharacterHandler").AddComponent<CharacterHandler>();
GameObject[] panels = new[] { "AryahText", "BuckyText", "CMPKText", "MaxText",
    "AryahHandling", "BuckyHandling", "CMPKHandling", "MaxHandling" }.Select(name => new GameObject(name)).ToArray();
handler.AryahText = panels[0];
handler.BuckyText = panels[1];
handler.CMPKText = panels[2];
handler.MaxText = panels[3];
handler.AryahHandling = panels[4];
handler.BuckyHandling = panels[5];
handler.CMPKHandling = panels[6];
handler.MaxHandling = panels[7];
handler.gameObject.SendMessage("Update");
// Shown lists only active objects, so this prints which of the eight panels the handler left
// active.
Console.WriteLine("panels: " + Shown(panels));

BoardSelection boards = new GameObject("BoardSelection").AddComponent<BoardSelection>();
boards.Boards = Row("Board");
boards.Speeds = Row("Speed");
boards.Names = Row("Name");
// Board 2 is locked before Awake, and the tests expect landing on a locked board to make the
// selection invalid and show the missions notice.
boards.Boards[2].AddComponent<UnlockableObject>().IsLocked = true;
boards.completeMissionsText = new GameObject("CompleteMissionsText");
// Awake is sent only after every row and the notice are assigned.
boards.gameObject.SendMessage("Awake");
PrintBoard("Awake");
foreach (string button in args.Skip(1))
{
    // SendMessage finds the parameterless cycling method by name through reflection, and
    // PrintBoard reports the state after each press.
    boards.gameObject.SendMessage(button == "up" ? "CycleBoardsUp" : "CycleBoardsDown");
    PrintBoard(button);
}

// The level.
Awaken<GameManager>("GameManager").Character = rider;
// Each of these Awakes sets a static instance, and that happens before the CharacterManager awakes
// and wires these managers to the chosen rider.
PowerupManager powerups = Awaken<PowerupManager>("PowerupManager");
LevelManager level = Awaken<LevelManager>("LevelManager");
InputManager input = Awaken<InputManager>("InputManager");
Follow camera = Awaken<Follow>("Camera");
CharacterManager characters = new GameObject("CharacterManager").AddComponent<CharacterManager>();
// These are new rider objects, separate from the menu's. Each gets a PlayerManager that the
// managers can be pointed at.
characters.Characters = riderNames.Select(name => new GameObject(name)).ToList();
characters.Characters.ForEach(character => character.AddComponent<PlayerManager>());
characters.gameObject.SendMessage("Awake");
// SendMessage skips any component without a parameterless FixedUpdate, so this call does nothing
// if none exists.
characters.gameObject.SendMessage("FixedUpdate");
Console.WriteLine("level: active " + Shown(characters.Characters.ToArray()));
// Each chain throws NullReferenceException if the CharacterManager's Awake left that reference
// unset.
Console.WriteLine($"level: PowerupManager {powerups.playerManager.gameObject.name}, LevelManager {level.playerManager.gameObject.name}, " +
    $"InputManager {input.playerManager.gameObject.name}, camera {camera.target.gameObject.name}");
return 0;

// Sends Awake right after AddComponent, so a singleton's static instance is already set when the
// caller gets the component.
T Awaken<T>(string name) where T : MonoBehaviour, new()
{
    T component = new GameObject(name).AddComponent<T>();
    component.gameObject.SendMessage("Awake");
    return component;
}

// Makes four objects whose names end in their array index; for example, Row("Speed") gives Speed0
// to Speed3.
GameObject[] Row(string kind) => Enumerable.Range(0, 4).Select(i => new GameObject(kind + i)).ToArray();

// Names of the active objects, separated by spaces, or an empty string if none is active.
string Shown(GameObject[] objects) => string.Join(" ", objects.Where(o => o.activeSelf).Select(o => o.name));

void PrintBoard(string step) =>
    Console.WriteLine($"{step}: {Shown(boards.Boards)} {Shown(boards.Speeds)} {Shown(boards.Names)}, valid {boards.isValidSelection}, " +
        $"missions notice {(boards.completeMissionsText.activeSelf ? "shown" : "hidden")}");

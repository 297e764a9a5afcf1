/*
 * Activates the one character whose GameObject name equals GameManager.instance.Character,
 * deactivates the rest, and points the PowerupManager, LevelManager and InputManager singletons
 * and Follow's target at that character. Awake does this only when the static instance is not
 * already this component. FixedUpdate only re-claims the static instance. GameManager,
 * PowerupManager, LevelManager, InputManager and Follow instances must exist before this Awake
 * runs.
 */
using UnityEngine;
using System.Collections.Generic;

public class CharacterManager : MonoBehaviour
{
    public static CharacterManager instance = null;
    
    public List<GameObject> Characters;
    public PlayerManager ActiveCharacter;
    public Transform Boards;

    void Awake()
    {
        if (instance != this)
        {
            // Destroy on a component removes only that previous CharacterManager component, not
            // its GameObject.
            Destroy(instance);
            instance = this;

            for (int i = 0; i < Characters.Count; i++)
            {
                if (Characters[i].gameObject.name != GameManager.instance.Character)
                {
                    Characters[i].gameObject.SetActive(false);
                }
                else
                {
                    // If no character name matches, ActiveCharacter keeps whatever value it
                    // already had, and ScriptsSetup wires that value.
                    ActiveCharacter = Characters[i].GetComponent<PlayerManager>();
                    Characters[i].gameObject.SetActive(true);
                }
            }

            ScriptsSetup();
        }
    }

    void FixedUpdate()
    {
        if (instance != this)
        {
            Destroy(instance);
            instance = this;
        }
    }

    void ScriptsSetup()
    {
        // Assignments are skipped when every reference already matches, so repeat calls change
        // nothing.
        if (!ScriptsGood())
        {
            PowerupManager.instance.playerManager = this.ActiveCharacter;
            LevelManager.instance.playerManager = this.ActiveCharacter;
            InputManager.instance.playerManager = this.ActiveCharacter;
            Follow.instance.target = ActiveCharacter.transform;
        }
    }

    bool ScriptsGood()
    {
        // Returns true only when all four references already target the active character, so
        // ScriptsSetup rewires all four otherwise.
        if (PowerupManager.instance.playerManager == this.ActiveCharacter &&
            LevelManager.instance.playerManager == this.ActiveCharacter &&
            InputManager.instance.playerManager == this.ActiveCharacter &&
            Follow.instance.target == ActiveCharacter.transform)
        {
            return true;
            
        }
        else
        {
            return false;
        }
    }
}

using UnityEngine;

/// <summary>
/// Holds the rider picked in the menu; CharacterHandler shows its panels.
/// </summary>
public class CharacterSelection : MonoBehaviour
{
    public static CharacterSelection instance = null;

    public GameObject ActiveCharacter;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }
    }
}

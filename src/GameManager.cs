using UnityEngine;

/// <summary>
/// Carries the name of the chosen rider into the level, where CharacterManager enables it.
/// </summary>
public class GameManager : MonoBehaviour
{
    public static GameManager instance = null;

    public string Character;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }
    }
}

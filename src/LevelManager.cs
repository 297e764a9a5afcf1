using UnityEngine;

/// <summary>
/// Runs the level for the rider that CharacterManager points it at.
/// </summary>
public class LevelManager : MonoBehaviour
{
    public static LevelManager instance = null;

    public PlayerManager playerManager;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }
    }
}

using UnityEngine;

/// <summary>
/// Gives powerups to the rider that CharacterManager points it at.
/// </summary>
public class PowerupManager : MonoBehaviour
{
    public static PowerupManager instance = null;

    public PlayerManager playerManager;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }
    }
}

using UnityEngine;

/// <summary>
/// Sends input to the rider that CharacterManager points it at.
/// </summary>
public class InputManager : MonoBehaviour
{
    public static InputManager instance = null;

    public PlayerManager playerManager;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }
    }
}

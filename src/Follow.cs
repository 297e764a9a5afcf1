using UnityEngine;

/// <summary>
/// The camera's follower; CharacterManager points its target at the chosen rider.
/// </summary>
public class Follow : MonoBehaviour
{
    public static Follow instance = null;

    public Transform target;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }
    }
}

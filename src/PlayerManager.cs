using UnityEngine;

/// <summary>
/// The component on each rider that CharacterManager hands to the managers.
/// </summary>
public class PlayerManager : MonoBehaviour
{
}

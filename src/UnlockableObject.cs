using UnityEngine;

/// <summary>
/// Marks a board that stays locked until its missions are complete; IsLocked is set in the scene.
/// </summary>
public class UnlockableObject : MonoBehaviour
{
    public bool IsLocked;
}

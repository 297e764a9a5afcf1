/*
 * Shows one board at a time, together with its speed and name objects, and lets UI calls cycle
 * forward or backward through the boards with wraparound. Boards, Speeds and Names are parallel
 * arrays sharing one index, so Speeds and Names need at least as many entries as Boards. Awake
 * hides everything and then selects the starting index. Each cycle hides the current trio, moves
 * the index and shows the next trio. A board whose UnlockableObject is locked marks the selection
 * invalid and shows the complete-missions text.
 */
using UnityEngine;

public class BoardSelection : MonoBehaviour
{
    public static BoardSelection instance = null;

    public GameObject completeMissionsText;
    public int index;
    public GameObject[] Boards;
    public GameObject[] Speeds;
    public GameObject[] Names;
    public GameObject ActiveBoard;
    public bool CanSwitchBoard;
    public bool isValidSelection = true;

    void Awake()
    {
        if (instance != this)
        {
            instance = this;
        }

        for (int i = 0; i < Boards.Length; i++)
        {
            Boards[i].SetActive(false);
        }
        for (int i = 0; i < Speeds.Length; i++)
        {
            Speeds[i].SetActive(false);
        }
        for (int i = 0; i < Names.Length; i++)
        {
            Names[i].SetActive(false);
        }

        CanSwitchBoard = true;
        SelectBoard(index);
    }

    private void SelectBoard(int index)
    {
        SetActive(index, true);

        ActiveBoard = Boards[index];
        UnlockableObject unlockable = Boards[index].GetComponent<UnlockableObject>();
        if (unlockable != null)
        {
            isValidSelection = (!unlockable.IsLocked);
        }
        else
        {
            isValidSelection = true;
        }
        if (isValidSelection)
        {
            completeMissionsText.SetActive(false);
        }
        else
        {
            completeMissionsText.SetActive(true);
        }
    }

    private void DeselectBoard(int index)
    {
        SetActive(index, false);
    }

    private void SetActive(int index, bool makeActive)
    {
        Boards[index].SetActive(makeActive);
        Speeds[index].SetActive(makeActive);
        Names[index].SetActive(makeActive);
    }
    
    public void CycleBoardsUp()
    {
        DeselectBoard(index);

        // With 4 boards, index 3 becomes 0.
        index = (++index) % Boards.Length;

        SelectBoard(index);
    }
    
    public void CycleBoardsDown()
    {
        DeselectBoard(index);

        // Adding Boards.Length keeps the operand non-negative: with 4 boards and index 0, --index
        // gives -1, and (4 + -1) % 4 is 3.
        index = (Boards.Length + (--index)) % Boards.Length;

        SelectBoard(index);
    }
}

/*
 * Each frame, reads the active character's name from CharacterSelection.instance and shows only
 * that character's text and handling objects, hiding the other three of each kind. Names are
 * compared exactly against "Aryah", "Bucky", "CM_PK" and "Max". Any other name matches no branch,
 * so all eight objects keep whatever state they already had. Each object's activity is checked
 * before SetActive is called, so objects already in the wanted state are left untouched.
 * CharacterSelection.instance and its ActiveCharacter must be set before the first Update, or the
 * name lookup fails.
 */
using UnityEngine;

public class CharacterHandler : MonoBehaviour
{
    public GameObject AryahText;
    public GameObject BuckyText;
    public GameObject CMPKText;
    public GameObject MaxText;

    public GameObject AryahHandling;
    public GameObject BuckyHandling;
    public GameObject CMPKHandling;
    public GameObject MaxHandling;

    void Update()
    {
        // This branch reads .name while the others read .gameObject.name; in Unity both give the
        // name of the same GameObject.
        if (CharacterSelection.instance.ActiveCharacter.name == "Aryah")
        {
            // activeInHierarchy is false whenever a parent is inactive, even if the object itself
            // is active, so under an inactive parent this SetActive(true) runs again every frame
            // without making the object visible.
            if (!AryahText.activeInHierarchy)
                AryahText.SetActive(true);
            if (BuckyText.activeInHierarchy)
                BuckyText.SetActive(false);
            if (CMPKText.activeInHierarchy)
                CMPKText.SetActive(false);
            if (MaxText.activeInHierarchy)
                MaxText.SetActive(false);

            if (!AryahHandling.activeInHierarchy)
                AryahHandling.SetActive(true);
            if (BuckyHandling.activeInHierarchy)
                BuckyHandling.SetActive(false);
            if (CMPKHandling.activeInHierarchy)
                CMPKHandling.SetActive(false);
            if (MaxHandling.activeInHierarchy)
                MaxHandling.SetActive(false);
        }
        else if (CharacterSelection.instance.ActiveCharacter.gameObject.name == "Bucky")
        {
            if (AryahText.activeInHierarchy)
                AryahText.SetActive(false);
            if (!BuckyText.activeInHierarchy)
                BuckyText.SetActive(true);
            if (CMPKText.activeInHierarchy)
                CMPKText.SetActive(false);
            if (MaxText.activeInHierarchy)
                MaxText.SetActive(false);

            if (AryahHandling.activeInHierarchy)
                AryahHandling.SetActive(false);
            if (!BuckyHandling.activeInHierarchy)
                BuckyHandling.SetActive(true);
            if (CMPKHandling.activeInHierarchy)
                CMPKHandling.SetActive(false);
            if (MaxHandling.activeInHierarchy)
                MaxHandling.SetActive(false);
        }
        else if (CharacterSelection.instance.ActiveCharacter.gameObject.name == "CM_PK")
        {
            if (AryahText.activeInHierarchy)
                AryahText.SetActive(false);
            if (BuckyText.activeInHierarchy)
                BuckyText.SetActive(false);
            if (!CMPKText.activeInHierarchy)
                CMPKText.SetActive(true);
            if (MaxText.activeInHierarchy)
                MaxText.SetActive(false);

            if (AryahHandling.activeInHierarchy)
                AryahHandling.SetActive(false);
            if (BuckyHandling.activeInHierarchy)
                BuckyHandling.SetActive(false);
            if (!CMPKHandling.activeInHierarchy)
                CMPKHandling.SetActive(true);
            if (MaxHandling.activeInHierarchy)
                MaxHandling.SetActive(false);
        } else if (CharacterSelection.instance.ActiveCharacter.gameObject.name == "Max") {
            if (AryahText.activeInHierarchy)
                AryahText.SetActive(false);
            if (BuckyText.activeInHierarchy)
                BuckyText.SetActive(false);
            if (CMPKText.activeInHierarchy)
                CMPKText.SetActive(false);
            if (!MaxText.activeInHierarchy)
                MaxText.SetActive(true);
            
            if (AryahHandling.activeInHierarchy)
                AryahHandling.SetActive(false);
            if (BuckyHandling.activeInHierarchy)
                BuckyHandling.SetActive(false);
            if (CMPKHandling.activeInHierarchy)
                CMPKHandling.SetActive(false);
            if (!MaxHandling.activeInHierarchy)
                MaxHandling.SetActive(true);
        }
    }
}

// The customize page: a bag button's press shows its bags panel.
using UnityEngine;

public class UICustomizePage : MonoBehaviour
{
    public GameObject bagsPanel;

    public void OnCustomizeBagClick(UICustomizeBagButton button)
    {
        bagsPanel.SetActive(true);
    }
}

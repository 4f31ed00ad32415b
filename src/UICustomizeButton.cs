/*
 * Hides the badge unconditionally on every UpdateBadgeState call.
 */
using UnityEngine;

public class UICustomizeButton : MonoBehaviour
{
    public GameObject badge;

    public void UpdateBadgeState()
    {
        badge.SetActive(false);
    }
}

// The UI's pages: which one is shown.
using UnityEngine;

public class UIManager
{
    public static readonly UIManager Instance = new UIManager();

    public GameObject ActivePage;
}

using UnityEngine;

/// <summary>
/// Serialized so the popup menus can be assigned in the Inspector.
/// </summary>
[System.Serializable]
public class Menus
{
    public GameObject characterMenu;
    public GameObject settingsSubMenu;
    public GameObject rateUsMenu;
}

/// <summary>
/// Opens the main menu's popups.
/// </summary>
public class GameControllerMenu : MonoBehaviour
{
    public Menus menus;
    public MenuManager menuManagerScript;

    public void ShowRateUsMenu()
    {
        menuManagerScript.ShowMenuWithoutClosePreviousMenu(menus.rateUsMenu);
    }
}

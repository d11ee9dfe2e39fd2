using UnityEngine;

/// <summary>
/// Opens and closes the menus' objects.
/// </summary>
public class MenuManager : MonoBehaviour
{
    /// <summary>
    /// Shows the menu over the one below it, which stays open.
    /// </summary>
    public void ShowMenuWithoutClosePreviousMenu(GameObject menu)
    {
        menu.SetActive(true);
    }

    public void DisableObject(GameObject obj)
    {
        obj.SetActive(false);
    }
}

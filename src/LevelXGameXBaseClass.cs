using UnityEngine;

/// <summary>
/// Shared start of every level setup. Each LevelNGameX sets its ids and the objects' words, then
/// calls this Start.
/// </summary>
public class LevelXGameXBaseClass : MonoBehaviour
{
    public GameControllerBaseClass gameController;

    /// <summary>
    /// The level's normal and time-attack ids.
    /// </summary>
    protected Enums.WorldLevels level, levelTA;

    /// <summary>
    /// Lists the objects to find in slot order, then hands out the first.
    /// </summary>
    protected virtual void Start()
    {
        foreach (GameObject hiddenObject in gameController.hiddenObjectsInThisGame)
            gameController.hiddenObjectsDictionary.Add(hiddenObject.name, hiddenObject.GetComponent<HiddenObject>().translatedWord);

        gameController.EnableCollider();
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Shared part of every level controller. The level hands out one hidden object at a time: only
/// the object that EnableCollider switched on can be tapped.
/// </summary>
public abstract class GameControllerBaseClass : MonoBehaviour
{
    /// <summary>
    /// The level's hidden objects, in the slot order of the level's EnableCollider table.
    /// </summary>
    public GameObject[] hiddenObjectsInThisGame;

    /// <summary>
    /// The objects still to be handed out: each GameObject's name, such as "Flip Flops", to its
    /// translatedWord. Filled by LevelXGameXBaseClass.Start, and emptied one entry per
    /// EnableCollider call.
    /// </summary>
    public Dictionary<string, string> hiddenObjectsDictionary = new Dictionary<string, string>();

    /// <summary>
    /// Every collider starts off, so that nothing can be tapped before it is handed out.
    /// </summary>
    protected virtual void Awake()
    {
        foreach (GameObject hiddenObject in hiddenObjectsInThisGame)
            hiddenObject.GetComponent<Collider2D>().enabled = false;
    }

    /// <summary>
    /// Makes the next object in hiddenObjectsDictionary tappable and removes it from there.
    /// </summary>
    public abstract void EnableCollider();
}

using UnityEngine;

/// <summary>
/// One object to find. The engine sends OnMouseDown only while its collider is enabled, that is
/// once the level has handed it out.
/// </summary>
public class HiddenObject : MonoBehaviour
{
    /// <summary>
    /// The object's name in the player's language, set by the level setup.
    /// </summary>
    public string translatedWord;

    /// <summary>
    /// Found: the object hides, and the level hands out the next one.
    /// </summary>
    void OnMouseDown()
    {
        gameObject.SetActive(false);
        FindObjectOfType<GameControllerBaseClass>().EnableCollider();
    }
}

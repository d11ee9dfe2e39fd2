// Stand-in for the client of the game's download server, which can't be had here: it downloads
// nothing, but logs and keeps each request.
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class AssetsController : MonoBehaviour
{
    /// <summary>Each check asked for, in order, for the host to read.</summary>
    public readonly List<(Enums.TypeOfFilesForDownload type, int number)> requests = new List<(Enums.TypeOfFilesForDownload type, int number)>();

    /// <summary>
    /// Would check that the asset is on the device and download it if not. The levels pass false
    /// for the flag, whose meaning the server's client holds; it is not kept here.
    /// </summary>
    public IEnumerator CheckAsset(bool flag, Enums.TypeOfFilesForDownload type, int number)
    {
        Debug.Log("Asset check: " + type + " " + number);
        requests.Add((type, number));
        yield break;
    }
}

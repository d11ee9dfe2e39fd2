// Stand-in for the game's ads and Flurry analytics service, which can't be had here: it sends
// nothing, but logs each stat and keeps what it was sent.
using System.Collections.Generic;
using UnityEngine;

public class BannerAndInterstital : MonoBehaviour
{
    public static BannerAndInterstital Instance;

    /// <summary>Each stat sent, in order, for the host to read.</summary>
    public readonly List<(int world, int level)> sentStats = new List<(int world, int level)>();

    private void Awake()
    {
        Instance = this;
    }

    public void SendFlurryStats(int world, int level)
    {
        Debug.Log("Flurry stat: world " + world + ", level " + level);
        sentStats.Add((world, level));
    }
}

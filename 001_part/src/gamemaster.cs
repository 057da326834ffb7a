using System;
using UnityEngine;

[Serializable]
public partial class gamemaster : MonoBehaviour
{
    /// <summary>
    /// Static fields reset once per class load, not per scene reload.
    /// </summary>
    static gamemaster()
    {
        // Player starts each session with three lives.
        gamemaster.currentLife = 3;
        gamemaster.shootReady = true;
    }

    public gamemaster()
    {
    }

    public virtual void Main() {
    }
}

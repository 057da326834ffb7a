/*
 * Keeps score, lives and shot readiness in static fields, so every gamemaster instance shares one
 * set.
 */
using System;
using UnityEngine;

[Serializable]
public partial class gamemaster : MonoBehaviour
{
    static public int currentScore;
    static public int currentLife;
    static public bool shootReady;

    /// <summary>
    /// Runs once before the type is first used, starting with three lives, a shot ready, and the
    /// score at zero.
    /// </summary>
    static gamemaster()
    {
        gamemaster.currentLife = 3;
        gamemaster.shootReady = true;
    }

    public gamemaster()
    {
    }

    public virtual void Main() {
    }
}

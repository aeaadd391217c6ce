/*
 * Publishes the most recently awoken instance and a carrying flag.
 */
using UnityEngine;
public class PlayerMotion : MonoBehaviour
{
    public static PlayerMotion instance;

    public bool carrying;

    void Awake()
    {
        instance = this;
    }
}

/*
 * Keeps a shared stone count, reached through the Instance that Awake sets.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
    public static GameManager Instance;
    public int stoneCount;

    void Awake()
    {
        Instance = this;
    }
}

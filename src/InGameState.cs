/*
 * Holds the two scores the host writes before game over.
 */
using UnityEngine;

public class InGameState : MonoBehaviour
{
    public int score_local;
    public int score_visiting;
}

/*
 * One shared game-over event that any code reaches through Instance.
 */
using UnityEngine.Events;

public class EventManager
{
    public static EventManager Instance = new EventManager();
    public UnityEvent OnGameOver = new UnityEvent();
}

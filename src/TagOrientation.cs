/*
 * Keeps the object facing the main camera, turned half around.
 */
using UnityEngine;

public class TagOrientation : MonoBehaviour
{
    private void LateUpdate()
    {
        transform.LookAt(Camera.main.transform.position);
        transform.Rotate(new Vector3(0, 180, 0));
    }
}

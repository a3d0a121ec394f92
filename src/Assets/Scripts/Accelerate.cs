/*
 * Each physics step, device tilt x slides this object along local x and tilt y along local z.
 */
using UnityEngine;

public class Accelerate : MonoBehaviour
{
    private float speed = 2f;

    private void FixedUpdate()
    {
        transform.Translate(Input.acceleration.x * Time.deltaTime * speed, 0, 0);
        transform.Translate(0, 0, Input.acceleration.y * Time.deltaTime * speed);
    }
}

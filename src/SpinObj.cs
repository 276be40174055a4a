using UnityEngine;

public class SpinObj : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // The gyroscope is off by default, so it must be enabled before rates are read.
        Input.gyro.enabled = true;
    }

    /// <summary>
    /// Rates are applied once per physics step and treated as degrees. They are negated so the view
    /// turns with the phone. Roll (z) is ignored.
    /// </summary>
    void FixedUpdate()
    {
        transform.Rotate(-Input.gyro.rotationRateUnbiased.x, 0, 0);
        transform.Rotate(0, -Input.gyro.rotationRateUnbiased.y, 0);
    }
}

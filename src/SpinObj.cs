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
    /// Rates are in radians per second, so each physics step turns by the rate in degrees times the
    /// step's length. They are negated so the view turns with the phone. Roll (z) is ignored.
    /// </summary>
    void FixedUpdate()
    {
        transform.Rotate(-Input.gyro.rotationRateUnbiased.x * Mathf.Rad2Deg * Time.fixedDeltaTime, 0, 0);
        transform.Rotate(0, -Input.gyro.rotationRateUnbiased.y * Mathf.Rad2Deg * Time.fixedDeltaTime, 0);
    }
}

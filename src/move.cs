using UnityEngine;

/// <summary>
/// Shifts this object aside once at start.
/// </summary>
public class move : MonoBehaviour
{
    // Start is called before the first frame update
    void Start()
    {
        // Moves the object 10 units along its own local x axis, not the world x axis.
        transform.Translate(new Vector3(10, 0, 0));
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

using UnityEngine;
using UnityEngine.Events;

public class KeyTrigger : MonoBehaviour
{
    public KeyCode Key;
    public UnityEvent Action;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        // Fires once on release, not while the key is held.
        if (Input.GetKeyUp(Key))
            Action.Invoke();

    }
}

/*
 * Relays this object's trigger enter and exit events to UnityEvents, ignoring which collider
 * caused them.
 */
using UnityEngine;
using UnityEngine.Events;

public class ColliderTrigger : MonoBehaviour
{
    public UnityEvent onTriggerEnter;
    public UnityEvent onTriggerExit;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        
    }

    public void OnTriggerEnter(Collider other)
    {
        // Invocation is skipped when the event field is null.
        if (onTriggerEnter != null)
            onTriggerEnter.Invoke();
    }

    public void OnTriggerExit(Collider other)
    {
        if (onTriggerExit != null)
            onTriggerExit.Invoke();

    }
}

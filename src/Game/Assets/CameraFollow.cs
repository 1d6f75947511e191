/*
 * Pans the main camera over the ground whenever the target's screen position leaves the targetRect
 * rectangle, and pins testDot to that screen position each frame.
 */
using UnityEngine;

public class CameraFollow : MonoBehaviour
{
    public float MoveSpeed = 1;
    public float CamOffset = 1;
    public Transform target;
    public Transform testDot;
    public RectTransform targetRect;
    void Start()
    {
        
    }

    // Update is called once per frame
    void Update()
    {
        var cam = Camera.main;
        var pos = cam.WorldToScreenPoint(target.transform.position);
        testDot.transform.position = pos;

        if (!targetRect.rect.Contains(targetRect.InverseTransformPoint(pos)))
        {
            // The point CamOffset ahead of the camera, minus the target and flattened, gives a
            // unit direction; subtracting it moves the camera MoveSpeed world units per frame
            // toward the target along world X and Z.
            var newpos = (cam.transform.position + cam.transform.forward * CamOffset) - target.transform.position;
            newpos.y = 0;
            newpos.Normalize();

            cam.transform.position -= (Vector3.forward * newpos.z + Vector3.right*newpos.x) * MoveSpeed;
            
        }
    }
}

/*
 * Moves the object by the input axes along its own forward and right, mirrors the child sprite to
 * match, and drives the child Animator's Speed from the distance moved each frame.
 */
using UnityEngine;

public class ControlScript : MonoBehaviour
{
    public float movespeed = 1;
    private SpriteRenderer sprite;
    private Animator anim;
    private Vector3 positionPrev;

    void Start()
    {
        sprite = GetComponentInChildren<SpriteRenderer>();
        anim = GetComponentInChildren<Animator>();
        positionPrev = transform.position;
    }

    // Update is called once per frame
    void Update()
    {
        var y = Input.GetAxis("Vertical");
        var x = Input.GetAxis("Horizontal");


        var target = transform.forward * y + transform.right * x;
        transform.position += target * movespeed * Time.deltaTime;

        // Facing left needs x below -0.1, facing right any positive x; values in between keep the
        // last facing.
        if (x < -0.1f)
            sprite.flipX = true;
        if (x > 0)
            sprite.flipX = false;

        var speed = (positionPrev - transform.position).magnitude;
        anim.SetFloat("Speed", Mathf.Clamp01(speed));
        positionPrev = transform.position;
        Debug.Log(speed);
    }
}

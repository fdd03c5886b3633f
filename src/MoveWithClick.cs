using UnityEngine;

public class MoveWithClick : MonoBehaviour
{

    private Transform _transform;
    public Transform nextPosition;
    public float speed = 0.5f;

    // Use this for initialization
    void Start()
    {
        _transform = gameObject.GetComponent<Transform>();
        // Targeting its own Transform keeps the curtain still until a click sets a new target.
        nextPosition = _transform;
    }

    // Update is called once per frame
    void Update()
    {
        // Each frame covers deltaTime*speed of the remaining gap, about 0.8% at 60 fps, so the
        // motion eases in; z is set to 0.
        _transform.position = Vector2.Lerp(_transform.position, nextPosition.position, Time.deltaTime*speed);
    }
}

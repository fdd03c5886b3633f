using UnityEngine;

public class ClickToMoveHere : MonoBehaviour {

    private Transform _transform;

    public GameObject curtain;
    MoveWithClick _moveWithClick;

	// Use this for initialization
	void Start () {
	    // Overrides any curtain set in the Inspector with the object named "curtain_0".
	    curtain = GameObject.Find("curtain_0");
	    _transform = gameObject.GetComponent<Transform>();

	    _moveWithClick = curtain.GetComponent<MoveWithClick>();
    }

    void OnMouseDown()
    {
        // Hands over the Transform rather than its position, so the curtain follows this object if
        // it moves.
        _moveWithClick.nextPosition = _transform;
    }
	// Update is called once per frame
	void Update () {
	
	}
}

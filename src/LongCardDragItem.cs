using UnityEngine;

/// <summary>
/// Has no behaviour; the constructor and Unity callbacks are empty.
/// </summary>
public class LongCardDragItem : MonoBehaviour {

	public LongCardDragItem () {}

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

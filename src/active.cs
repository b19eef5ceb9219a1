using UnityEngine;

/// <summary>
/// Plays state "2" on this object's Animator when an object tagged "Ixravia" enters its trigger.
/// </summary>
public class active : MonoBehaviour {
	private Animator _Animator;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// The Animator is fetched every frame here, so it stays unassigned until the first Update
		// has run.
		_Animator = GetComponent<Animator>();
	}
	private void OnTriggerEnter2D(Collider2D other)
	{
		if(other.tag == "Ixravia")
		{
            _Animator.Play("2");
		}
	}
}

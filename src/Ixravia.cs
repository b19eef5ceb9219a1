/*
 * Moves the character horizontally toward clicked points and runs interactions with clicked
 * objects. In InGame, each left click raycasts at the mouse world point, stores the point in Lamse
 * and the hit name in ObjectName, and sets Move. Update then walks toward Lamse until the
 * character passes it, touches a Wall, or OnTriggerStay2D finds the clicked object and sets
 * PlayerInIteam. A later click on that touched object starts its Sendkey coroutine or dialogue,
 * chosen by tag.
 */
using UnityEngine;
public class Ixravia : MonoBehaviour
{
    public GameObject Self;

    public bool Move;
    public bool FastMove;
    public float xpose,ypose;
    public Vector2 Lamse;
    public string ObjectName; 
    public bool PlayerInIteam;
    public float Speed,RunSpeed;
    private float Speedjari;
    private RaycastHit2D Hit;
    private Animator _Animator;
    private GameManager _GameManager;

    // Start is called before the first frame update
    void Start()
    {
        _Animator = GetComponent<Animator>();
        _GameManager = FindObjectOfType<GameManager>();
        // FastMove starts true, so a second click during a walk switches to running until a Slow
        // zone is left.
        FastMove = true;
    }

    // Update is called once per frame
    void Update()
    {
        if (_GameManager.VazBazi == GameState.InGame)
        {


            if (Input.GetMouseButtonDown(0))
            {
                Vector3 MousePose = Camera.main.ScreenToWorldPoint(Input.mousePosition);
                Lamse = new Vector2(MousePose.x, MousePose.y);
                // With a zero direction, this finds a collider at the clicked point itself.
                Hit = Physics2D.Raycast(Lamse, Vector2.zero, 0.1f);
                if (Hit == true && Hit.transform.tag != "UI")
                {
                    // Clicking a different object drops any earlier contact and starts a new walk
                    // toward it.
                    if (ObjectName != Hit.transform.name)
                    {
                        PlayerInIteam = false;
                        Move = true;
                    }
                    // Clicking the same Iteam while already touching it stops walking so the
                    // interaction below plays in place.
                    if (ObjectName == Hit.transform.name && PlayerInIteam == true && Hit.transform.tag == "Iteam")
                    {
                        Move = false;
                    }
                    ObjectName = Hit.transform.name;

                }
                // An empty click clears ObjectName so OnTriggerStay2D cannot mark arrival at the
                // old target.
                if (Hit == false)
                {
                    ObjectName = null;
                    PlayerInIteam = false;
                    Move = true;
                }

                // A miss clears PlayerInIteam just above, so Hit has a transform whenever this
                // block runs.
                if (PlayerInIteam == true)
                {
                    if (Hit.transform.tag == "Door")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("Door");
                    }
                    if (Hit.transform.tag == "sabz")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("sabz1");
                    }
                    if (Hit.transform.tag == "Key")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("Get");
                    }
                    if (Hit.transform.tag == "Key2")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("Get2");
                    }
                    if (Hit.transform.tag == "Key3")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("Get3");
                    }
                    if (Hit.transform.tag == "Key4")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("Get4");
                    }
                    if (Hit.transform.tag == "Key5")
                    {
                        Hit.transform.GetComponent<Sendkey>().StartCoroutine("Get5");
                    }
                    if (ObjectName == Hit.transform.name)
                    {
                        if (Hit.transform.tag == "Iteam")
                        {
                            // SNDdialoge reads the Hit field, so it must run before the next click
                            // overwrites it.
                            SNDdialoge();
                            _Animator.Play("Seen");
                        }
                        if (Hit.transform.tag == "IteamUp")
                        {
                            SNDdialoge();
                            _Animator.Play("Seen up");
                        }
                    }
                }

                if (Move == true)
                {
                    // The first click starts a walk at Speed. Another click while Walk is still
                    // set switches to FastWalk at RunSpeed, but only if FastMove is true.
                    if (_Animator.GetBool("Walk") == false)
                    {
                        _Animator.SetBool("Walk", true);
                        Speedjari = Speed;
                    }
                    else if (_Animator.GetBool("Walk") == true)
                    {
                        if (FastMove == true)
                        {
                            _Animator.SetBool("FastWalk", true);
                            Speedjari = RunSpeed;
                        }
                        else if (FastMove == false)
                        {
                            _Animator.SetBool("Walk", true);
                            Speedjari = Speed;
                        }
                    }
                    // The sign of localScale.x is the facing. For example, with Lamse.x 5, x 2 and
                    // scale -1, the scale flips to 1 to face right.
                    if (Lamse.x > transform.position.x && transform.localScale.x < 0 || Lamse.x < transform.position.x && transform.localScale.x > 0)
                    {
                        transform.localScale = new Vector3(-transform.localScale.x, transform.localScale.y, transform.localScale.z);
                    }
                }
            }
            // This runs every frame, not only on clicks.
            if (Move == true)
            {
                if (Lamse.x > transform.position.x) //right
                {
                    // The character steps only while it faces the target. Once it overshoots, for
                    // example to x 5.08 with target 5 while facing right, neither branch matches
                    // and Move becomes false.
                    if (transform.localScale.x > 0)
                    {
                        transform.Translate(Speedjari * Time.deltaTime, 0, 0);
                        // Returning here skips the else branch, so the walk animator bools stay
                        // set while moving.
                        return;
                    }
                }

                if (Lamse.x < transform.position.x) //left
                {
                    if (transform.localScale.x < 0)
                    {
                        transform.Translate(-Speedjari * Time.deltaTime, 0, 0);
                        return;

                    }
                }
                Move = false;

            }
            else
            { 
                _Animator.SetBool("Walk", false);
                _Animator.SetBool("FastWalk", false);
                Speedjari = 0;
            }

        }
            


    }
    /// <summary>
    /// The hit object must have a SendDialoge component, or this call fails.
    /// </summary>
    public void SNDdialoge()
    {
        Hit.transform.GetComponent<SendDialoge>().SND();
        if (Hit.transform.tag == "Key" )
        {
            Hit.transform.GetComponent<Sendkey>().Get();
        }
    }

    private void OnTriggerEnter2D(Collider2D other)
    {
        if(other.name == "T")

        {

            // Touching a collider named T places Self at (xpose, ypose) and keeps its z.
            Self.transform.position = new Vector3(xpose, ypose, Self.transform.position.z);

        }

    }

    /// <summary>
    /// This runs every physics step while the colliders overlap. It compares names, not references,
    /// so any object that shares the clicked name counts as arrival.
    /// </summary>
    private void OnTriggerStay2D(Collider2D other)
    {
        if(other.name == ObjectName) 
        {
            PlayerInIteam = true;
            Move = false;
        }
    }

    private void OnCollisionEnter2D(Collision2D other)
    {
        if(other.gameObject.name == "Wall")
        {
            // Hitting a solid object named Wall ends the current walk. The walk bools clear on the
            // next frame.
            Move = false;
        }

    }
    /// <summary>
    /// FastMove is read only when a click arrives during a walk, so leaving a zone changes the
    /// speed from the next such click.
    /// </summary>
    private void OnTriggerExit2D(Collider2D other)
    {
        if (other.tag == "Slow")
        {
             FastMove = false;
        }
        if(other.tag=="Fast")
        {
            FastMove = true;
        }
    }
}

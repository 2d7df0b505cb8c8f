/*
 * A player's first trigger entry disables a collider and activates every child; later entries,
 * with UseDragon set, disable a second collider and play the dragon's "Idlea" state.
 */
using UnityEngine;

public class LockGround : MonoBehaviour {

    BoxCollider2D box;
    bool IsLock;

    public bool UseDragon = true;

	// Use this for initialization
	void Start () {
        box = GetComponent<BoxCollider2D>();
	}

    private void OnTriggerEnter2D(Collider2D other)
    {
        if (other.tag.Equals("Player") == true)
        {
            // Runs once, because IsLock stays true after it and sends later entries to the else
            // branch.
            if (IsLock == false)
            {
                IsLock = true;
                box.enabled = false;
                for (int i = 0; i < transform.childCount; i++)
                {
                    transform.GetChild(i).gameObject.SetActive(true);
                }
            }
            else
            {
                if (UseDragon == true)
                {
                    // Index 1 needs a second BoxCollider2D on this object, or the array access
                    // throws.
                    GetComponents<BoxCollider2D>()[1].enabled = false;
                    GameObject.Find("Red Dragon").GetComponent<Animator>().Play("Idlea");
                }
            }
        }
    }
}

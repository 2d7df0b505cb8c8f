/*
 * Confirmation dialog: Message stores the text and a command, OnAccept or OnClose fire the Close
 * trigger, and ClosePage runs an accepted quit, buy or Upgrade command and hides the dialog on
 * every second call.
 */
using UnityEngine;
using UnityEngine.UI;

public class Warning : MonoBehaviour {
    int Count;
    Animator ani;
    public Text content;
    string command;
    public Store store;
    public Upgrade upgrade;
    private int old;
    private int index;
    private bool IsAccept;

    void Start () {
        ani = GetComponent<Animator>();
    }

    public void Message(string content, string command, int old = 0, int index = 0) {
        this.command = command;
        this.content.text = content;
        this.old = old;
        // Stored one higher than passed, so index 0 is marked owned as 1.
        this.index = index + 1;
    }

    public void OnAccept() {
        IsAccept = true;
        OnClose();
    }

    public void OnClose() {
        ani.SetTrigger("Close");
    }

    public void ClosePage() {
        if (IsAccept) {
            // Cleared first so a later ClosePage call won't repeat the action.
            IsAccept = false;

            if (command.Equals("quit")) {
                Application.Quit();
            }

            if (command.Equals("buy")) {
                // Negated so the price old is subtracted from the coins.
                Library.SetCoins(-old);
                Library.Setowned(index);
                store.Buy();
            }

            if (command.Equals("Upgrade")) {
                upgrade.OnUpgrade(false);
            }
        }
        Count++;
        // Only every second call hides the dialog; Count then restarts at 0.
        if(Count == 2) { 
            if (command.Equals("Upgrade")) {
                upgrade.SetEnabledButtons(true, true);
            }
            gameObject.SetActive(false);
            Count = 0;
        }
    }
}

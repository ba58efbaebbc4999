/*
 * Switches to the scene at build index 3 when something enters this trigger.
 */
using UnityEngine;

[System.Serializable]
public class sprayshop : MonoBehaviour {
    public virtual void OnTriggerEnter() {
        Application.LoadLevel(3);
    }

    public virtual void Main() {
    }
}

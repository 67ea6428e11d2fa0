/*
 * Adds a point and plays a shot sound when the object is clicked; the object is destroyed three
 * seconds after Start either way.
 */
using UnityEngine;

public class demonManager : MonoBehaviour
{
    private AudioSource shootingSound;
    public AudioClip ShootsoundEffect;
    // Start is called before the first frame update
    void Start()
    {
         shootingSound = GetComponent<AudioSource>();
        Destroy(gameObject, 3f);
    }
    void OnMouseDown()
    {
        gameplaymanager.abc.scoreCal();
        Debug.Log("object destroyed " + gameObject.tag);
        shootingSound.PlayOneShot(ShootsoundEffect, 0.8f);
        // Moved off screen so it vanishes at once but lives until the clip ends.
        transform.position = new Vector3(-1000f, -1000f);
        Destroy(gameObject, ShootsoundEffect.length);
    }
}

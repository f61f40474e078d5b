/*
 * Pops a clicked bubble: plays its sound, spawns the pop effect at its position, then destroys the
 * bubble.
 */
using UnityEngine;

public class BubbleSmall : MonoBehaviour
{
    [SerializeField] private GameObject _popEffectPrefab;
    [SerializeField] private AudioClip _popSound;
    [SerializeField] private float _volume = 1f;

    /// <summary>
    /// Unity calls this when the mouse is pressed over this object's collider.
    /// </summary>
    private void OnMouseDown()
    {
        SoundManager.Play(_popSound, _volume);
        Instantiate(_popEffectPrefab, transform.position, Quaternion.identity);
        Destroy(gameObject);
    }
}

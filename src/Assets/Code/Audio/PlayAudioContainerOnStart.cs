using UnityEngine;

/// <summary>
/// Plays the assigned AudioContainer once, when the object starts.
/// </summary>
public class PlayAudioContainerOnStart : MonoBehaviour
{
    public AudioContainer m_container;
    // Use this for initialization
    void Start()
    {
        // Does nothing if no container is assigned or no AudioManager instance exists.
        if (m_container != null && AudioManager.instance != null)
        {
            AudioManager.instance.PlayContainer(m_container);
        }
    }

    // Update is called once per frame
    void Update()
    {
        
    }
}

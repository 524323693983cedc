/*
 * Declares a component with an empty body, so it adds no behaviour of its own.
 */
using UnityEngine;

public class AudioBus : MonoBehaviour
{
}

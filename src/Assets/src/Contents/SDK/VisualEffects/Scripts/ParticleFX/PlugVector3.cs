/*
 * An empty component that adds nothing to MonoBehaviour.
 */
using UnityEngine;

public class PlugVector3 : MonoBehaviour
{
}

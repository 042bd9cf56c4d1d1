/*
 * Defines an empty MonoBehaviour that has no behaviour of its own.
 */
using UnityEngine;

public class LoadingScene : MonoBehaviour 
{
}

/*
 * Adds nothing to BombBase; it marks the thorn bomb prefab.
 */
using UnityEngine;

public class BombThorn : BombBase
{
}

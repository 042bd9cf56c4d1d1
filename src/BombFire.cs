/*
 * Adds nothing to BombBase; it marks the fire bomb prefab.
 */
using UnityEngine;

public class BombFire : BombBase
{
}

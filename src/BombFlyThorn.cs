/*
 * Adds nothing to BombBase; it marks the flying thorn prefab.
 */
using UnityEngine;

public class BombFlyThorn : BombBase
{
}

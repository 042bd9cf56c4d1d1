/*
 * Adds nothing to BombBase; it marks the dragon bomb prefab.
 */
using UnityEngine;

public class BombDragon : BombBase
{
}

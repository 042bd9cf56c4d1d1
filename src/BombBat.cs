/*
 * Adds nothing to BombBase; it marks the bat bomb prefab.
 */
using UnityEngine;

public class BombBat : BombBase
{
}

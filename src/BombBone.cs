/*
 * Adds nothing to BombBase; both bone bomb prefabs use it.
 */
using UnityEngine;

public class BombBone : BombBase
{
}

/*
 * Adds nothing to BombBase; it marks the single eye prefab.
 */
using UnityEngine;

public class BombSingleEye : BombBase
{
}

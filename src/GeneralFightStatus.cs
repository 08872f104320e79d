/*
 * Three fight outcomes with explicit values one to three.
 */
using UnityEngine;

public enum GeneralFightStatus
{
    Won = 1, Lose = 2, Skip = 3
};

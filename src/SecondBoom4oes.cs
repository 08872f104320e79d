/*
 * Three named outcomes with explicit values one to three.
 */
using UnityEngine;

public enum SecondBoom4oes
{
    Boom = 1, Norm = 2, Skip = 3
};

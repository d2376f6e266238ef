/*
 * Declares the Feature enum with two members, Big and Small.
 */
using UnityEngine;

public enum Feature
{
    Big,
    Small,
}

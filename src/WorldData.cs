/*
 * Holds one world's name, seed, side length, biome, season and untyped feature list, with no
 * behavior.
 */
using System.Collections;
using System.Numerics;
using UnityEngine;

public class WorldData
{
    public string Name;
    public int Seed;
    public int SideLength;
    public Biome Biome;
    public Season Season;
    public ArrayList Feature;
}

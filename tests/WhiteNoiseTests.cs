/*
 * Checks that WhiteNoise's Perlin map repeats for the same seed and stays in range. It also checks
 * that smoothing wraps past the last row.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class WhiteNoiseTests
{
    private readonly WhiteNoise noise = new GameObject("WhiteNoise").AddComponent<WhiteNoise>();

    [Fact]
    public void TheSameSeedGivesTheSamePerlinMapWithValuesFrom0To255()
    {
        float[][] map = noise.GeneratePerlinNoise(16, 7, 3);
        Assert.Equal(map, noise.GeneratePerlinNoise(16, 7, 3));
        // The upper bound is strict: every value must be below 255.
        Assert.All(map.SelectMany(row => row), value => Assert.True(value >= 0 && value < 255));
    }

    [Fact]
    public void SmoothNoiseWrapsAtTheEdge()
    {
        // Row i holds the value i throughout, so the expected 6.5 at smooth[9][0] rests on the row
        // values the edge blend reaches.
        float[][] baseNoise = Enumerable.Range(0, 10).Select(x => Enumerable.Repeat((float)x, 10).ToArray()).ToArray();
        float[][] smooth = noise.GenerateSmoothNoise(baseNoise, 2);
        Assert.Equal(8 * 0.75f + 2 * 0.25f, smooth[9][0]);
    }
}

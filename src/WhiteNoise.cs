/*
 * Builds seeded noise grids: white noise of random values, smoothed copies sampled at coarser
 * steps, and a weighted sum of those copies. GeneratePerlinNoise calls GenerateWhiteNoise once,
 * then GenerateSmoothNoise for each octave on that same base grid, and blends the results into
 * values from 0 to 255. The same seed and size give the same grid.
 */
using UnityEngine;
using System;

public class WhiteNoise : MonoBehaviour {

    public float[][] GenerateWhiteNoise(int width, int height, int seed)
    {
        System.Random rng = new System.Random(seed);

        float[][] noise = new float[width][];

        for (int x = 0; x < width; x++)
        {
            noise[x] = new float[height];
        }

        for (int x = 0; x < width; x++)
        {
            for (int y = 0; y < height; y++)
            {
                // NextDouble is already in [0, 1), so the modulo leaves the value unchanged.
                noise[x][y] = (float)rng.NextDouble() % 1;
            }
        }

        return noise;
    }

    public float[][] GeneratePerlinNoise(int SideLength, int seed, int octaveCount)
    {
        float[][] baseNoise = GenerateWhiteNoise(SideLength, SideLength, seed);

        int width = baseNoise.Length;
        // SideLength must be at least 1, or reading baseNoise[0] throws.
        int height = baseNoise[0].Length;

        float[][][] smoothNoise = new float[octaveCount][][];

        float persistance = 0.5f;

        for (int i = 0; i < octaveCount; i++)
        {
            smoothNoise[i] = GenerateSmoothNoise(baseNoise, i);
        }

        float[][] perlinNoise = new float[width][];

        for(int x = 0; x < width; x++)
        {
            perlinNoise[x] = new float[height];
        }

        float amplitude = 1.0f;

        float totalAmplitude = 0.0f;

        //blend noise together
        for (int octave = octaveCount - 1; octave >= 0; octave--)
        {
            // Weights halve per octave, with the highest octave weighted most: for three octaves,
            // octave 2 gets 0.5, octave 1 gets 0.25 and octave 0 gets 0.125, a total of 0.875.
            amplitude *= persistance;
            totalAmplitude += amplitude;

            for (int i = 0; i < width; i++)
            {
                for (int j = 0; j < height; j++)
                {
                    perlinNoise[i][j] += smoothNoise[octave][i][j] * amplitude;
                }
            }
        }

        //normalisation
        for (int i = 0; i < width; i++)
        {
            for (int j = 0; j < height; j++)
            {
                // Dividing by the weight total maps the blend back into [0, 1), and the scale then
                // gives 0 to 255.
                perlinNoise[i][j] /= totalAmplitude;
                perlinNoise[i][j] *= 255.0f;
            }
        }

        return perlinNoise;
    }

    private float Interpolate(float x0, float x1, float alpha)
    {
        // Linear blend: alpha 0 gives x0, alpha 1 gives x1, and 0.5 gives their mean.
        return x0 * (1 - alpha) + alpha * x1;
    }

    public float[][] GenerateSmoothNoise(float[][] baseNoise, int octave)
    {
        int width = baseNoise.Length;
        int height = baseNoise[0].Length;

        float[][] smoothNoise = new float[width][];

        for (int x = 0; x < width; x++)
        {
            smoothNoise[x] = new float[height];
        }


        int samplePeriod = 1 << octave; // calculates 2 ^ k
        float sampleFrequency = 1.0f / samplePeriod;

        for (int i = 0; i < width; i++)
        {
            //calculate the horizontal sampling indices
            int sample_i0 = (i / samplePeriod) * samplePeriod;
            // Each cell blends the grid points at multiples of the period around it: for octave 2
            // (period 4), i = 6 takes points 4 and 8 with blend 0.5; the upper point wraps, so
            // with width 10, i = 9 pairs 8 with 2.
            int sample_i1 = (sample_i0 + samplePeriod) % width; //wrap around
            float horizontal_blend = (i - sample_i0) * sampleFrequency;

            for (int j = 0; j < height; j++)
            {
                //calculate the vertical sampling indices
                int sample_j0 = (j / samplePeriod) * samplePeriod;
                int sample_j1 = (sample_j0 + samplePeriod) % height; //wrap around
                // The horizontal and vertical blends together give a bilinear blend of the four
                // surrounding points.
                float vertical_blend = (j - sample_j0) * sampleFrequency;

                //blend the top two corners
                float top = Interpolate(baseNoise[sample_i0][sample_j0], baseNoise[sample_i1][sample_j0], horizontal_blend);

                //blend the bottom two corners
                float bottom = Interpolate(baseNoise[sample_i0][sample_j1], baseNoise[sample_i1][sample_j1], horizontal_blend);

                //final blend
                smoothNoise[i][j] = Interpolate(top, bottom, vertical_blend);
            }
        }

        return smoothNoise;
    }
}

/*
 * Checks a UIGrid's value bar width on a 200-wide grid and its colour for each grid type. Each
 * test uses a fresh grid from Scene.Grid.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class UIGridTests
{
    /// <summary>
    /// The rows trace the rule. 10 gives 10/25 of 200 = 80. 0.1 gives 0.8, which is raised to 4. 0
    /// stays 0.
    /// </summary>
    [Theory]
    [InlineData(10, 80)]
    [InlineData(0.1f, 4)]
    [InlineData(0, 0)]
    public void ValueIsItsShareOf25OfTheGridWidthAndAtLeast4WhenPositive(float value, float width)
    {
        UIGrid grid = Scene.Grid();
        grid.UpdateValueRectTransform(value);
        Assert.Equal(width, grid.ValueRectTransform.rect.width, 3);
    }

    [Fact]
    public void ColourFollowsTheGridType()
    {
        UIGrid grid = Scene.Grid();
        grid.GridColor(UIGrid.GridType.HP);
        Assert.Equal(new Color(1, 0.5f, 0.5f), grid.ValueRectTransform.GetComponent<Image>().color);
        grid.GridColor(UIGrid.GridType.MagicShield);
        Assert.Equal(Color.blue, grid.ValueRectTransform.GetComponent<Image>().color);
    }
}

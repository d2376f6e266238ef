/*
 * Draws one bar segment whose fill colour is chosen by stat or shield type and whose fill width
 * follows a value out of 25.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIGrid : MonoBehaviour
{
    public enum GridType
    {
        HP,
        MP,
        EP,
        ForeverShield,
        MagicShield,
        PhysicalShield,
        TemporaryShield
    }
    public GridType gridType;
    public float NowValue;
    public RectTransform GridRectTransform;
    public RectTransform ValueRectTransform;

    /// <summary>
    /// Stores the type and then recolours the fill image; the parameterless overload uses the
    /// stored gridType.
    /// </summary>
    public void GridColor(GridType gt)
    {
        gridType = gt;
        GridColor();
    }
    public void GridColor()
    {
        switch (gridType)
        {
            case GridType.HP:
                ValueRectTransform.GetComponent<Image>().color = new Color(1, 0.5f, 0.5f);
                break;
            case GridType.MP:
                ValueRectTransform.GetComponent<Image>().color = new Color(0.5f, 1, 1);
                break;
            case GridType.EP:
                ValueRectTransform.GetComponent<Image>().color = new Color(0.5f, 1, 0.5f);
                break;
            case GridType.ForeverShield:
                ValueRectTransform.GetComponent<Image>().color = new Color(1, 0.5f, 0);
                break;
            case GridType.MagicShield:
                ValueRectTransform.GetComponent<Image>().color = Color.blue;
                break;
            case GridType.PhysicalShield:
                ValueRectTransform.GetComponent<Image>().color = Color.yellow;
                break;
            case GridType.TemporaryShield:
                ValueRectTransform.GetComponent<Image>().color = Color.cyan;
                break;
        }
    }

    public void UpdateValueRectTransform()
    {
        // A value of 25 fills the whole grid width: with a grid 200 wide, 10 gives a fill 80 wide.
        float now = (NowValue / 25) * GridRectTransform.rect.width;
        // Any positive value is drawn at least 4 wide, so 0.2 on that grid (1.6) still shows,
        // while zero stays empty.
        if (NowValue > 0 && now < 4)
            now = 4;
        // The fill height is fixed at 64 whatever the value.
        ValueRectTransform.sizeDelta = new Vector2(now, 64);
    }
    public void UpdateValueRectTransform(float nowValue)
    {
        NowValue = nowValue;
        UpdateValueRectTransform();
    }
}

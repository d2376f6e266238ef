/// <summary>
/// The knapsack inventory, on the object named "KnapsackPanel".
/// </summary>
public class KnapsackPanel : InventoryPanel<KnapsackPanel>
{
}

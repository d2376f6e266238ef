/// <summary>
/// The chest inventory, on the object named "ChestPanel".
/// </summary>
public class ChestPanel : InventoryPanel<ChestPanel>
{
}

/// <summary>
/// The character inventory, on the object named "CharacterPanel".
/// </summary>
public class CharacterPanel : InventoryPanel<CharacterPanel>
{
}

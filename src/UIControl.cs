/*
 * Shows and hides the game's UI panels and buttons from one scene component, which other code
 * reaches through a lazily found singleton. Start centres the panels, has the knapsack, character
 * and chest panels load their data, and then hides them. The public Open and Close methods switch
 * groups of panels on and off for the inventory, chest, forge and magic wand screens. The
 * inventory close methods have each panel save its data before hiding it. The forge and magic wand
 * methods step between a first view and a second one.
 */
using UnityEngine;

public class UIControl : MonoBehaviour
{
    private static UIControl _Instance;

    /// <summary>
    /// On first use, finds the UIControl on the object named Canvas and caches it; Unity's
    /// overloaded null check also makes a destroyed instance be looked up again.
    /// </summary>
    public static UIControl Instance
    {
        get {
            if (_Instance == null)
                _Instance = GameObject.Find("Canvas").GetComponent<UIControl>();
            return _Instance;
        }
    }
    public GameObject Background;

    public GameObject KnapsackPlane;
    public GameObject CharacterPlane;
    public GameObject ChestPlane;

    public GameObject ForgePanel;
    public GameObject WeaponryDirectory;
    public GameObject WeaponryDetail;
    public GameObject WeaponryForge;


    public GameObject MagicWandPanel;
    public GameObject RuneSignet;
    public GameObject Gem;

    public GameObject ChooseGemButton;
    public GameObject DecideButton;
    public GameObject BackButton;
    public GameObject QuitButton;



    private void Start()
    {
        Background.transform.localPosition = Vector3.zero;
        Background.SetActive(false); 

        KnapsackPlane.transform.localPosition = Vector3.zero;
        // Each panel loads its data while its plane is still active, and only then is the plane
        // hidden.
        KnapsackPanel.Instance.LoadData();
        KnapsackPlane.SetActive(false);

        CharacterPlane.transform.localPosition = Vector3.zero;
        CharacterPanel.Instance.LoadData();
        CharacterPlane.SetActive(false);

        ChestPlane.transform.localPosition = Vector3.zero;
        ChestPanel.Instance.LoadData();
        ChestPlane.SetActive(false);

        MagicWandPanel.transform.localPosition = Vector3.zero;
        RuneSignet.SetActive(false);
        Gem.SetActive(false);

        ForgePanel.transform.localPosition = Vector3.zero;
        ForgePanel.SetActive(false);
        // The forge view sits 480 units right of the canvas centre, unlike the other panels, which
        // are placed at zero.
        WeaponryForge.transform.localPosition = new Vector3(480, 0, 0);
        WeaponryForge.SetActive(false);
    }

    public void OpenKnapsackAndCharacter()
    {
        KnapsackPlane.SetActive(true);     
        CharacterPlane.SetActive(true);     
        Background.SetActive(true);
    }  


    /// <summary>
    /// Both panels save their data before their planes are hidden.
    /// </summary>
    public void CloseKnapsackAndCharacter()
    {
        KnapsackPanel.Instance.SaveInventoryData();
        CharacterPanel.Instance.SaveInventoryData();
        KnapsackPlane.SetActive(false); 
        CharacterPlane.SetActive(false); 
        Background.SetActive(false);
    }

    public void OpenKnapsackAndChest()
    {
        KnapsackPlane.SetActive(true);
        ChestPlane.SetActive(true);   
        Background.SetActive(true);  
    }
    public void CloseKnapsackAndChest()
    {
        KnapsackPanel.Instance.SaveInventoryData();
        ChestPanel.Instance.SaveInventoryData();
        KnapsackPlane.SetActive(false);
        ChestPlane.SetActive(false); 
        Background.SetActive(false);
    }

    public void OpenForgePanel()
    {
        ForgePanel.SetActive(true);
        WeaponryDirectory.SetActive(true);
        WeaponryDetail.SetActive(true);
        WeaponryForge.SetActive(false);
        Background.SetActive(true);
    }

    public void CloseForgePanel()
    {
        ForgePanel.SetActive(false);
        Background.SetActive(false);
    }

    /// <summary>
    /// Second forge step: swaps the directory and detail views for the forge view with the knapsack
    /// beside it; BackDirectory restores the first step.
    /// </summary>
    public void OpenWeaponryForge()
    {
        WeaponryDirectory.SetActive(false);
        WeaponryDetail.SetActive(false);
        KnapsackPlane.SetActive(true);
        WeaponryForge.SetActive(true);
    }

    public void BackDirectory()
    {
        WeaponryDirectory.SetActive(true);
        WeaponryDetail.SetActive(true);
        KnapsackPlane.SetActive(false);
        WeaponryForge.SetActive(false);
    }

    /// <summary>
    /// First magic wand step shows the gem view with choose, decide and quit buttons;
    /// OpenRuneSignet moves to the rune view, where only decide and back are shown, and
    /// BackMagicWand returns here.
    /// </summary>
    public void OpenKnapsackAndMagicWand()
    {

        KnapsackPlane.SetActive(true);
        Gem.SetActive(true);
        ChooseGemButton.SetActive(true);
        DecideButton.SetActive(true);
        QuitButton.SetActive(true);
        BackButton.SetActive(false);
    }

    public void OpenRuneSignet()
    {
        KnapsackPlane.SetActive(false);
        RuneSignet.SetActive(true);
        DecideButton.SetActive(true);
        ChooseGemButton.SetActive(false);
        QuitButton.SetActive(false);
        BackButton.SetActive(true);
    }

    public void BackMagicWand()
    {
        RuneSignet.SetActive(false);
        KnapsackPlane.SetActive(true);
        DecideButton.SetActive(true);
        ChooseGemButton.SetActive(true);
        QuitButton.SetActive(true);
        BackButton.SetActive(false);
    }

    public void CloseMagicWand()
    {
        KnapsackPlane.SetActive(false);
        RuneSignet.SetActive(false);
        DecideButton.SetActive(false);
        ChooseGemButton.SetActive(false);
    }

    /// <summary>
    /// Lets a UI event toggle any object it passes in; the argument must not be null.
    /// </summary>
    public void Open(GameObject G)
    {
        G.SetActive(true);
    }
    public void Close(GameObject G)
    {
        G.SetActive(false);
    }
}

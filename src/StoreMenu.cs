/*
 * Drives a gun store screen that pages through three guns: M24, M24Semi and SniperRifle. Each page
 * shows the gun's model, name sprite, price, clip size and fire mode. It swaps between the Buy
 * button and the Start/Selected pair, based on the single PlayerPrefs value "GUNS" (1 for M24, 2
 * for M24Semi, 3 for SniperRifle). Counter tracks paging between GunShow and GunShow_previous.
 * selected_Gun tells BuyItem which price to charge. A purchase takes the price from PlayerPrefs
 * "CashKey" and overwrites "GUNS".
 */
using UnityEngine;
using UnityEngine.UI;
public class StoreMenu : MonoBehaviour {
    /// <summary>
    /// Paging state. Forward paging leaves it at 2 and backward paging brings it down to 1; see the
    /// trace in GunShow.
    /// </summary>
    public int Counter;
    public GameObject SniperRifle;
    public GameObject M24;
    public GameObject M24Semi;
    public Sprite SniperRifleNameSprite;
    public Sprite M24SemiNameSprite;
    public Sprite M24NameSprite;
    public Image NameFieldImage;

    public GameObject Buy;
    public GameObject Selected;
    public GameObject StartButton;
    public Text PriceTextBox;
    public Text TotalCashInHand;

    int Cash;
    public Text ClipSize;
    public Text GunFeatures;
    /// <summary>
    /// Set to the newest instance in Start, so other scripts can reach the store.
    /// </summary>
    public static StoreMenu st;

    /// <summary>
    /// Set only by BuyItem and never written to PlayerPrefs, so Start honours them only for
    /// purchases made since the program started.
    /// </summary>
    static bool sniperRiflePurchased;
    static bool m24SemiPurchased;
    /// <summary>
    /// 1 means M24Semi and 2 means SniperRifle. It stays 0 until GunShow runs, and paging back to
    /// M24 leaves the previous value in place.
    /// </summary>
    int selected_Gun;
    // Use this for initialization
    void Start () {
        st = this; 
        Counter = 0;

        // A missing key reads as 0, so the first visit records the starting M24 as owned.
        if (PlayerPrefs.GetInt("GUNS") == 0) {
            PlayerPrefs.SetInt("GUNS", 1);
        }

        TotalCashInHand.text = PlayerPrefs.GetInt("CashKey").ToString();
        print(TotalCashInHand.text);
        
        if (PlayerPrefs.GetInt("GUNS") == 1) {
            Buy.gameObject.SetActive(false);
            StartButton.gameObject.SetActive(true);
            Selected.gameObject.SetActive(true);
            ClipSize.text = "05";
            GunFeatures.text = "Manual";
        }

        // Unless the matching static flag is set, none of these branches runs, and the buttons
        // keep whatever state the scene started with.
        if (PlayerPrefs.GetInt("GUNS") == 2 && m24SemiPurchased) {

            Buy.gameObject.SetActive(false);
            StartButton.gameObject.SetActive(true);
            Selected.gameObject.SetActive(true);
            ClipSize.text = "10";
            GunFeatures.text = "AutoFire";

        }
        if (PlayerPrefs.GetInt("GUNS") == 3 && sniperRiflePurchased) {
            Buy.gameObject.SetActive(false);
            StartButton.gameObject.SetActive(true);
            Selected.gameObject.SetActive(true);
            ClipSize.text = "20";
            GunFeatures.text = "AutoFire";
        }
    
        print(Counter);
    }

    // Update is called once per frame
    void Update () {
        if (Input.GetKeyDown(KeyCode.Escape))
        {
            // Escape reloads the scene whose build index is one below the current one.
            Application.LoadLevel(Application.loadedLevel - 1);
        }
    }

    public void GunShow()
    {
        // The Counter == 1 test below is a separate if, not an else. From 0, this call activates
        // M24, raises Counter to 1, and then the M24Semi branch runs at once and ends at 2. So one
        // press from a fresh screen lands on M24Semi.
        if (Counter == 0)
        {
            M24.SetActive(true);
            Counter = Counter + 1;
        }
        
        print(Counter);

        if (Counter == 1)
        {
            selected_Gun = 1;
            M24Semi.SetActive(true);
            SniperRifle.SetActive(false);
            M24.SetActive(false);
            NameFieldImage.sprite = M24SemiNameSprite;
            PriceTextBox.text = "300";
            ClipSize.text = "10";
            GunFeatures.text = "AutoFire";
            Counter = Counter + 1;

            // "GUNS" holds one value only. Once the rifle is bought it reads 3, so this page shows
            // Buy again for M24Semi.
            if(PlayerPrefs.GetInt("GUNS") == 2){
                Buy.gameObject.SetActive(false);
                StartButton.gameObject.SetActive(true);
                Selected.gameObject.SetActive(true);
            }
            else {
                Buy.gameObject.SetActive(true);
                StartButton.gameObject.SetActive(false);
                Selected.gameObject.SetActive(false);
            }
       
        }

        else if (Counter == 2)
        {
            selected_Gun = 2;
            SniperRifle.SetActive(true);
            M24.SetActive(false);
            M24Semi.SetActive(false);
            NameFieldImage.sprite = SniperRifleNameSprite;
            PriceTextBox.text = "700";

            ClipSize.text = "20";
            GunFeatures.text = "AutoFire";

            if (PlayerPrefs.GetInt("GUNS") == 3) {
                Buy.gameObject.SetActive(false);
                StartButton.gameObject.SetActive(true);
                Selected.gameObject.SetActive(true);
            }
            else {
                Buy.gameObject.SetActive(true);
                StartButton.gameObject.SetActive(false);
                Selected.gameObject.SetActive(false);
            }
        }
   
    }

    public void GunShow_previous()
    {

        // Steps from the rifle back to M24Semi and lowers Counter to 1, so the next back press
        // reaches M24.
        if (Counter == 2)
        {

            selected_Gun = 1;
            M24Semi.SetActive(true);
            SniperRifle.SetActive(false);
            M24.SetActive(false);
            NameFieldImage.sprite = M24SemiNameSprite;
            PriceTextBox.text = "300";
            ClipSize.text = "10";
            GunFeatures.text = "AutoFire";
            Counter = Counter - 1;

            if (PlayerPrefs.GetInt("GUNS") == 2) {
                Buy.gameObject.SetActive(false);
                StartButton.gameObject.SetActive(true);
                Selected.gameObject.SetActive(true);
            }
            else {
                Buy.gameObject.SetActive(true);
                StartButton.gameObject.SetActive(false);
                Selected.gameObject.SetActive(false);
            }

        }

        else if (Counter == 1) {
            M24.SetActive(true);
            M24Semi.SetActive(false);
            SniperRifle.SetActive(false);
            NameFieldImage.sprite = M24NameSprite;
            Buy.gameObject.SetActive(false);
            StartButton.gameObject.SetActive(true);
            Selected.gameObject.SetActive(true);
            PriceTextBox.text = "100";
            ClipSize.text = "05";
            GunFeatures.text = "Manual";


        }

    }
    /// <summary>
    /// Only the 0 case changes anything; the 2 and 3 branches write back the value they just read.
    /// The next scene then reads "GUNS" as stored.
    /// </summary>
    public void StartBtn()
    {
        if (PlayerPrefs.GetInt("GUNS") == 0)
        {
            PlayerPrefs.SetInt("GUNS", 1);
        }

        if (PlayerPrefs.GetInt("GUNS") == 2)
        {
            PlayerPrefs.SetInt("GUNS", 2);
        }

        if(PlayerPrefs.GetInt("GUNS") == 3)
        {
            PlayerPrefs.SetInt("GUNS", 3);
        }
        Application.LoadLevel("Level_Selection");
    }
    public void BackButton()
    {
        Application.LoadLevel("Menu_City");     // Main Menu Page
    }


    /// <summary>
    /// Charges the price of the gun named by selected_Gun, then marks it owned through "GUNS" and
    /// the static flag. For example, with 1000 cash and the rifle on display, "GUNS" becomes 3 and
    /// the cash drops to 300.
    /// </summary>
    public void BuyItem()
	{
        
        if (selected_Gun == 2 && PlayerPrefs.GetInt("CashKey") >= 700)
        {

            print("Item Purchased");
            print("SniperRifle Gun Purchased");

            Buy.gameObject.SetActive(false);
            StartButton.gameObject.SetActive(true);
            Selected.gameObject.SetActive(true);
            PlayerPrefs.SetInt("GUNS", 3);
            sniperRiflePurchased = true;
            PlayerPrefs.SetInt("CashKey", PlayerPrefs.GetInt("CashKey") - 700);
            TotalCashInHand.text = PlayerPrefs.GetInt("CashKey").ToString();
            print(TotalCashInHand.text);
        }

        else if (selected_Gun == 1) {
        
            if (PlayerPrefs.GetInt("CashKey") >= 300)
            {

                print("Item Purchased");
                print("M24Semi Gun Purchased");

                Buy.gameObject.SetActive(false);
                StartButton.gameObject.SetActive(true);
                Selected.gameObject.SetActive(true);
                PlayerPrefs.SetInt("GUNS", 2);
                m24SemiPurchased = true;
                PlayerPrefs.SetInt("CashKey", PlayerPrefs.GetInt("CashKey") - 300);
                TotalCashInHand.text = PlayerPrefs.GetInt("CashKey").ToString();
                print(TotalCashInHand.text);
            }
        }


        else
        {
            print("not Enough Cash!");
            Buy.gameObject.SetActive(true);
            StartButton.gameObject.SetActive(false);
            Selected.gameObject.SetActive(false);
        }
	}
}

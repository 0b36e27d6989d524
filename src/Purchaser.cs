/*
 * Sells seven airport levels as non-consumable products through Unity Purchasing and hides each
 * level's buy button once a PlayerPrefs flag records ownership. Start hides the buttons of owned
 * levels, re-checks them every second and initializes the store once; the controller is static, so
 * later instances reuse it. UI buttons call the Buy_ methods, which all lead to BuyProductID, and
 * the store answers through ProcessPurchase, the only method here that writes the playerOwns_
 * flags.
 */
using UnityEngine;
using System;
using UnityEngine.Purchasing;
using UnityEngine.UI;


public class Purchaser: MonoBehaviour,IStoreListener
{

    
   /// <summary>
   /// There is one buy button per level, and each is deactivated once its flag is 1.
   /// ProcessPurchase calls SetActive on these without a null check, so every purchasable level
   /// needs its button assigned.
   /// </summary>
   public GameObject Ohare_buy;
   public GameObject Miami_buy;
   public GameObject Toronto_buy;
    
   public GameObject Lukla_buy;
   public GameObject Jfk_buy;
   public GameObject HongKong_buy;
   public GameObject SanFrancisco_buy;
    
 
	/// <summary>
	/// This button is hidden in Start only when all seven levels are owned, so purchases made later
	/// do not hide it until Start runs again.
	/// </summary>
	public GameObject RestorePurchasesButton;
    /// <summary>
    /// This text is shown while a purchase or restore is pending. Each run of
    /// checkForUnlockedLevels hides it again, so the repeating check clears it within about a
    /// second.
    /// </summary>
    public GameObject pleaseWaitText;
    /// <summary>
    /// These fields are static so the initialized store outlives this component, and Start skips
    /// initialization while the controller is set.
    /// </summary>
    private static IStoreController m_StoreController;          // The Unity Purchasing system.
    private static IExtensionProvider m_StoreExtensionProvider; // The store-specific Purchasing subsystems.

    /// <summary>
    /// These are the store-independent product IDs. AddProduct maps each one to the per-store IDs
    /// below, and ProcessPurchase matches purchases against these exact strings using ordinal
    /// comparison.
    /// </summary>
    static string ohare = "ohare";
    static string miami = "miami";
    static string toronto = "toronto";
    static string lukla = "lukla";
    static string jfk = "jfk";
    static string hongKong = "hongKong";
    static string sanFrancisco = "sanFrancisco";

    /// <summary>
    /// These per-store IDs are used only in the IDs tables passed to AddProduct.
    /// </summary>
    static string iOS_ohare = "com.ralverex.ios_airportmadness3d_ohare";
    static string iOS_miami = "com.ralverex.ios_airportmadness3d_miami";
    static string iOS_toronto = "com.ralverex.ios_airportmadness3d_toronto";
    static string iOS_lukla = "com.ralverex.ios_airportmadness3d_lukla";
    static string iOS_jfk = "com.ralverex.ios_airportmadness3d_jfk";
    static string iOS_hongKong = "com.ralverex.ios_airportmadness3d_hongKong";
    static string iOS_sanFrancisco = "com.ralverex.ios_airportmadness3d_sanFrancisco";

    static string mac_ohare = "com.evsarex.mac_airportmadness3d2_ohare";
    static string mac_miami = "com.evsarex.mac_airportmadness3d2_miami";
    static string mac_toronto = "com.evsarex.mac_airportmadness3d2_toronto";
    static string mac_lukla = "com.evsarex.mac_airportmadness3d2_lukla";
    static string mac_jfk = "com.evsarex.mac_airportmadness3d2_jfk";
    static string mac_hongKong = "com.evsarex.mac_airportmadness3d2_hongKong";
    static string mac_sanFrancisco = "com.evsarex.mac_airportmadness3d2_sanFrancisco";

    static string android_ohare = "com.ralverex.android_airportmadness3d_ohare";
    static string android_miami = "com.ralverex.android_airportmadness3d_miami";
    static string android_toronto = "com.ralverex.android_airportmadness3d_toronto";
    static string android_lukla = "com.ralverex.android_airportmadness3d_lukla";
    static string android_jfk = "com.ralverex.android_airportmadness3d_jfk";
    static string android_hongKong = "com.ralverex.android_airportmadness3d_hongkong";
    static string android_sanFrancisco = "com.ralverex.android_airportmadness3d_sanfrancisco";

    /// <summary>
    /// Hides the buy button of each level whose flag is 1, skipping unassigned buttons, and then
    /// always hides pleaseWaitText. It only ever deactivates objects. It runs from Start, once a
    /// second through InvokeRepeating, and two seconds after each ProcessPurchase.
    /// </summary>
    void checkForUnlockedLevels()
    {
        if (PlayerPrefs.GetInt("playerOwns_Ohare") == 1 && Ohare_buy != null)
            Ohare_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Miami") == 1 && Miami_buy != null)
            Miami_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Toronto") == 1 && Toronto_buy != null)
            Toronto_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1 && Lukla_buy != null)
            Lukla_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Jfk") == 1 && Jfk_buy != null)
            Jfk_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_HongKong") == 1 && HongKong_buy != null)
            HongKong_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1 && SanFrancisco_buy != null)
            SanFrancisco_buy.SetActive(false);

        if (pleaseWaitText != null)
            pleaseWaitText.SetActive(false);
    }

    void Start()
    {
        // This call requires pleaseWaitText to be assigned in the Inspector.
        pleaseWaitText.SetActive(false);

        checkForUnlockedLevels();

        // The first check runs after one second and then repeats every second, so the buttons
        // follow flag changes and the wait text is hidden after any purchase attempt.
        InvokeRepeating("checkForUnlockedLevels", 1.0f, 1.0f);

        if (PlayerPrefs.GetInt("playerOwns_Ohare") == 1 && PlayerPrefs.GetInt("playerOwns_Miami") == 1 && PlayerPrefs.GetInt("playerOwns_Toronto") == 1 && PlayerPrefs.GetInt("playerOwns_Lukla") == 1 && PlayerPrefs.GetInt("playerOwns_Jfk") == 1 && PlayerPrefs.GetInt("playerOwns_HongKong") == 1 && PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1)
            RestorePurchasesButton.SetActive(false);

        // Initialization starts only when no controller exists yet, either because this is the
        // first instance or because an earlier attempt failed; OnInitialized fills the static
        // fields later.
        if (m_StoreController == null)
        {
            InitializePurchasing();
        }

    }


    public void InitializePurchasing()
    {
        // Once both store references are set, this method returns at once and does nothing.
        if (IsInitialized())
        {
            return;
        }


        // Each level gets one catalog entry: its generic ID, the NonConsumable type, and a table
        // that maps a store-specific ID to each store name.
        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());

        builder.AddProduct(ohare,UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_ohare, AppleAppStore.Name },
                    { android_ohare, GooglePlay.Name },
					{ mac_ohare, MacAppStore.Name },
												});

        builder.AddProduct(miami, UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_miami, AppleAppStore.Name },
                    { android_miami, GooglePlay.Name },
					{ mac_miami, MacAppStore.Name },
												});


        builder.AddProduct(toronto, UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_toronto, AppleAppStore.Name },
                    { android_toronto, GooglePlay.Name },
					{ mac_toronto, MacAppStore.Name },
												});



        builder.AddProduct(lukla, UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_lukla, AppleAppStore.Name },
                    { android_lukla, GooglePlay.Name },
					{ mac_lukla, MacAppStore.Name },
												});



        builder.AddProduct(jfk, UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_jfk, AppleAppStore.Name },
                    { android_jfk, GooglePlay.Name },
					{ mac_jfk, MacAppStore.Name },
												});

        builder.AddProduct(hongKong, UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_hongKong, AppleAppStore.Name },
                    { android_hongKong, GooglePlay.Name },
					{ mac_hongKong, MacAppStore.Name },
												});

        builder.AddProduct(sanFrancisco, UnityEngine.Purchasing.ProductType.NonConsumable, new IDs(){
					{ iOS_sanFrancisco, AppleAppStore.Name },
                    { android_sanFrancisco, GooglePlay.Name },
					{ mac_sanFrancisco, MacAppStore.Name },
												});



        // Initialization completes asynchronously through OnInitialized or OnInitializeFailed on
        // this object. Until then IsInitialized is false, and BuyProductID only logs.
        UnityPurchasing.Initialize(this, builder);

    }


    private bool IsInitialized()
    {
        // Only say we are initialized if both the Purchasing references are set.
        return m_StoreController != null && m_StoreExtensionProvider != null;
    }


    /// <summary>
    /// These are the UI entry points, one per level, and each passes its generic ID to
    /// BuyProductID.
    /// </summary>
    public void Buy_ohare()
    {

        BuyProductID(ohare);

    }

    public void Buy_miami()
    {
        BuyProductID(miami);
    }

    public void Buy_toronto()
    {
        BuyProductID(toronto);
    }

    public void Buy_lukla()
    {
        BuyProductID(lukla);
    }

    public void Buy_jfk()
    {
        BuyProductID(jfk);
    }

    public void Buy_sanFrancisco()
    {
        BuyProductID(sanFrancisco);
    }

    public void Buy_hongKong()
    {
        BuyProductID(hongKong);
    }

    /// <summary>
    /// Shows pleaseWaitText and then starts a purchase only if the store is initialized and the
    /// product exists and is available; otherwise it just logs. The two try blocks are separate, so
    /// an error while showing the text does not block the purchase. The outcome arrives later
    /// through ProcessPurchase or OnPurchaseFailed.
    /// </summary>
    void BuyProductID(string productId)
    {
        try
        {
            if (pleaseWaitText != null)
            {
                Debug.Log("pleaseWaitText.SetActive(true)");
                pleaseWaitText.SetActive(true);
            }

        }
        catch (Exception e)
        {
            Debug.Log(e);
        }


        try
        {
            if (IsInitialized())
            {
                // WithID looks the product up by its generic ID, such as ohare, not by a
                // store-specific ID.
                Product product = m_StoreController.products.WithID(productId);

                if (product != null && product.availableToPurchase)
                {
                    Debug.Log(string.Format("Purchasing product asychronously: '{0}'", product.definition.id));
                    m_StoreController.InitiatePurchase(product);
                }
                else
                {
                    Debug.Log("BuyProductID: FAIL. Not purchasing product, either is not found or is not available for purchase");
                }
            }
            else
            {
                Debug.Log("BuyProductID FAIL. Not initialized.");
            }
        }
        catch (Exception e)
        {
            Debug.Log("BuyProductID: FAIL. Exception during purchase. " + e);
        }
    }

    /// <summary>
    /// On iPhone and macOS players this asks the Apple extension to restore transactions, and the
    /// callback only logs the result; on other platforms it only logs. Then it shows pleaseWaitText
    /// and hides the buttons of levels already flagged, the same checks as checkForUnlockedLevels
    /// but without hiding the text.
    /// </summary>
    public void RestorePurchases()

    {
        if (!IsInitialized())
        {
            Debug.Log("RestorePurchases FAIL. Not initialized.");
            return;
        }

        if (Application.platform == RuntimePlatform.IPhonePlayer || Application.platform == RuntimePlatform.OSXPlayer)
        {
            Debug.Log("RestorePurchases started ...");

            var apple = m_StoreExtensionProvider.GetExtension<IAppleExtensions>();

            apple.RestoreTransactions((result) =>
            {
                Debug.Log("RestorePurchases continuing: " + result + ". " +
                "If no further messages, no purchases available to restore.");

            });

        }
        else
        {
            Debug.Log("RestorePurchases FAIL. Not supported on this platform. Current = " + Application.platform);
        }
        // This runs on every platform once the store is initialized, including platforms where
        // restore is not supported.
        if (pleaseWaitText != null)
        {
            pleaseWaitText.SetActive(true);
        }

        if (PlayerPrefs.GetInt("playerOwns_Ohare") == 1 && Ohare_buy != null)
            Ohare_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Miami") == 1 && Miami_buy != null)
            Miami_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Toronto") == 1 && Toronto_buy != null)
            Toronto_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Lukla") == 1 && Lukla_buy != null)
            Lukla_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_Jfk") == 1 && Jfk_buy != null)
            Jfk_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_HongKong") == 1 && HongKong_buy != null)
            HongKong_buy.SetActive(false);

        if (PlayerPrefs.GetInt("playerOwns_SanFrancisco") == 1 && SanFrancisco_buy != null)
            SanFrancisco_buy.SetActive(false);
    }


    /// <summary>
    /// Once these static fields are set, IsInitialized returns true for every instance.
    /// </summary>
    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        Debug.Log("OnInitialized: PASS");
        m_StoreController = controller;
        m_StoreExtensionProvider = extensions;
    }

    /// <summary>
    /// The static controller stays null, so the next Start calls InitializePurchasing again.
    /// </summary>
    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("OnInitializeFailed InitializationFailureReason:" + error);
    }

    /// <summary>
    /// The store calls this for each purchase it delivers. The matching branch sets that level's
    /// flag to 1 and hides its button, while an unrecognized ID is only logged.
    /// </summary>
    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (String.Equals(args.purchasedProduct.definition.id, ohare, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_Ohare",1); }
            Ohare_buy.SetActive(false);
            // The scheduled check also hides pleaseWaitText two seconds from now.
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, miami, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_Miami",1);}
            Miami_buy.SetActive(false);
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, toronto, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_Toronto",1);}
            Toronto_buy.SetActive(false);
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, lukla, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_Lukla",1);}
            Lukla_buy.SetActive(false);
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else if (String.Equals(args.purchasedProduct.definition.id, jfk, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_Jfk",1);}
            Jfk_buy.SetActive(false);
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }

         else if (String.Equals(args.purchasedProduct.definition.id, sanFrancisco, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_SanFrancisco",1);}
            SanFrancisco_buy.SetActive(false);
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }

         else if (String.Equals(args.purchasedProduct.definition.id, hongKong, StringComparison.Ordinal))
        {
            { PlayerPrefs.SetInt("playerOwns_HongKong",1);}
            HongKong_buy.SetActive(false);
            Invoke("checkForUnlockedLevels", 2.0f);
            Debug.Log(string.Format("ProcessPurchase: PASS. Product: '{0}'", args.purchasedProduct.definition.id));
        }
        else
        {
            Debug.Log(string.Format("ProcessPurchase: FAIL. Unrecognized product: '{0}'", args.purchasedProduct.definition.id));
        }
        // This is scheduled for every product, recognized or not, so a recognized product gets two
        // checks two seconds from now.
        Invoke("checkForUnlockedLevels", 2.0f);
        // Returning Complete tells Unity Purchasing the transaction is finished, even for
        // unrecognized IDs whose flags are never set.
        return PurchaseProcessingResult.Complete;
    }

    /// <summary>
    /// This only logs the store-specific ID and the reason; the repeating check hides
    /// pleaseWaitText, not this method.
    /// </summary>
    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log(string.Format("OnPurchaseFailed: FAIL. Product: '{0}', PurchaseFailureReason: {1}", product.definition.storeSpecificId, failureReason));
    }
}

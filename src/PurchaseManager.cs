using System;
using UnityEngine;
using UnityEngine.Purchasing;

/// <summary>
/// Sets up the store with the non-consumable "ad_block" and listens to it. The menu's BuyAd button
/// calls BuyProduct, and a processed purchase is passed on through OnPurchaseNonConsumable.
/// </summary>
public class PurchaseManager : MonoBehaviour, IStoreListener
{
    private static IStoreController m_StoreController;

    public static event Action<PurchaseEventArgs> OnPurchaseNonConsumable;

    void Start()
    {
        ConfigurationBuilder builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        builder.AddProduct("ad_block", ProductType.NonConsumable);
        UnityPurchasing.Initialize(this, builder);
    }

    /// <summary>
    /// True when the product has a receipt. False until the store is ready.
    /// </summary>
    public static bool CheckBuyState(string id)
    {
        if (m_StoreController == null)
        {
            return false;
        }
        Product product = m_StoreController.products.WithID(id);
        return product != null && product.hasReceipt;
    }

    public void BuyProduct(string id)
    {
        if (m_StoreController != null)
        {
            m_StoreController.InitiatePurchase(id);
        }
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        m_StoreController = controller;
    }

    public void OnInitializeFailed(InitializationFailureReason error)
    {
        Debug.Log("Store initialization failed: " + error);
    }

    public PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs args)
    {
        if (OnPurchaseNonConsumable != null)
        {
            OnPurchaseNonConsumable(args);
        }
        return PurchaseProcessingResult.Complete;
    }

    public void OnPurchaseFailed(Product product, PurchaseFailureReason failureReason)
    {
        Debug.Log("Purchase of " + product.definition.id + " failed: " + failureReason);
    }
}

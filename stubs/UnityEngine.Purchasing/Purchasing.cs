// Stand-in for Unity IAP (UnityEngine.Purchasing), a billing service: the store initialises with the
// products it is given and answers every purchase unpaid (OnPurchaseFailed); restoring restores
// nothing. Only a test's own call to StandInStore.AnswerPaid makes a purchase go through.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine.Purchasing
{
    public enum ProductType { Consumable, NonConsumable, Subscription }
    public enum PurchaseProcessingResult { Complete, Pending }
    public enum InitializationFailureReason { PurchasingUnavailable, NoProductsAvailable, AppNotKnown }
    public enum PurchaseFailureReason { PurchasingUnavailable, ExistingPurchasePending, ProductUnavailable, SignatureInvalid, UserCancelled, PaymentDeclined, DuplicateTransaction, Unknown }

    public class ProductDefinition
    {
        public string id { get; internal set; }
        public string storeSpecificId { get; internal set; }
        public ProductType type { get; internal set; }
    }
    public class Product
    {
        public ProductDefinition definition { get; internal set; }
        /// <summary>
        /// Always true here; Unity IAP sets it from what the store reports for the product.
        /// </summary>
        public bool availableToPurchase => true;
        public bool hasReceipt { get; internal set; }
    }
    public class ProductCollection
    {
        internal readonly List<Product> items = new List<Product>();
        public Product WithID(string id) => items.FirstOrDefault(p => p.definition.id == id);
        public Product[] all => items.ToArray();
    }

    public class IDs : IEnumerable
    {
        readonly Dictionary<string, string> ids = new Dictionary<string, string>();
        public void Add(string id, params string[] stores) { foreach (string s in stores) ids[s] = id; }
        public IEnumerator GetEnumerator() => ids.GetEnumerator();
    }
    public static class AppleAppStore { public const string Name = "AppleAppStore"; }
    public static class MacAppStore { public const string Name = "MacAppStore"; }
    public static class GooglePlay { public const string Name = "GooglePlay"; }

    public interface IPurchasingModule { }
    public class StandardPurchasingModule : IPurchasingModule
    {
        public static StandardPurchasingModule Instance() => new StandardPurchasingModule();
    }
    public class ConfigurationBuilder
    {
        internal readonly List<ProductDefinition> products = new List<ProductDefinition>();
        public static ConfigurationBuilder Instance(IPurchasingModule module) => new ConfigurationBuilder();
        public ConfigurationBuilder AddProduct(string id, ProductType type) => AddProduct(id, type, null);
        public ConfigurationBuilder AddProduct(string id, ProductType type, IDs storeIds)
        {
            // The store ids are ignored and storeSpecificId is the plain id; Unity IAP takes the
            // id listed in storeIds for the current store.
            products.Add(new ProductDefinition { id = id, storeSpecificId = id, type = type });
            return this;
        }
    }

    public interface IStoreListener
    {
        void OnInitialized(IStoreController controller, IExtensionProvider extensions);
        void OnInitializeFailed(InitializationFailureReason error);
        PurchaseProcessingResult ProcessPurchase(PurchaseEventArgs e);
        void OnPurchaseFailed(Product i, PurchaseFailureReason p);
    }
    public interface IStoreController
    {
        ProductCollection products { get; }
        void InitiatePurchase(Product product);
        void InitiatePurchase(string productId);
    }
    public interface IStoreExtension { }
    public interface IExtensionProvider { T GetExtension<T>() where T : IStoreExtension; }
    public interface IAppleExtensions : IStoreExtension { void RestoreTransactions(Action<bool> callback); }

    public class PurchaseEventArgs
    {
        public Product purchasedProduct { get; internal set; }
    }

    public static class UnityPurchasing
    {
        public static void Initialize(IStoreListener listener, ConfigurationBuilder builder)
        {
            var store = new StandInStore(listener);
            foreach (ProductDefinition d in builder.products) store.products.items.Add(new Product { definition = d });
            Debug.Log("[store] products: " + string.Join(", ", builder.products.Select(p => p.id)));
            // The listener is called at once, inside Initialize; in Unity IAP initialisation
            // finishes later, after the store has answered.
            listener.OnInitialized(store, store);
        }
    }

    /// <summary>The billing stand-in: every purchase is unpaid unless a test has called AnswerPaid.</summary>
    public class StandInStore : IStoreController, IExtensionProvider, IAppleExtensions
    {
        static bool answerPaid;
        /// <summary>For a test's own call only: make the next purchases answer paid (or unpaid again).</summary>
        public static void AnswerPaid(bool paid) => answerPaid = paid;

        readonly IStoreListener listener;
        internal StandInStore(IStoreListener listener) { this.listener = listener; }
        public ProductCollection products { get; } = new ProductCollection();
        public void InitiatePurchase(string productId) => InitiatePurchase(products.WithID(productId));
        public void InitiatePurchase(Product product)
        {
            // The Complete or Pending that ProcessPurchase returns is ignored here; Unity IAP
            // keeps a Pending purchase open until ConfirmPendingPurchase.
            if (answerPaid) { product.hasReceipt = true; listener.ProcessPurchase(new PurchaseEventArgs { purchasedProduct = product }); }
            else listener.OnPurchaseFailed(product, PurchaseFailureReason.PaymentDeclined);
        }
        public T GetExtension<T>() where T : IStoreExtension => (T)(object)this;
        public void RestoreTransactions(Action<bool> callback) => callback(true);
    }
}

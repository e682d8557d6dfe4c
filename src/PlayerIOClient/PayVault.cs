/*
 * Defines the wallet contract: subclasses supply the Coins balance, the Items array and every
 * four-argument asynchronous operation, while this base class adds local lookups and shorter
 * overloads. Each shorter overload forwards to its abstract counterpart with a null error
 * callback. Has, First and Count scan whatever array the Items getter returns at call time and
 * start no asynchronous call of their own.
 */
using System.Collections.Generic;

using PlayerIOClient.Internal;

namespace PlayerIOClient
{
	/// <summary>
	/// The shorter overloads and lookups here are not virtual, so subclasses cannot override them.
	/// </summary>
	public abstract class PayVault
	{
        public abstract int Coins { get; }

        public abstract VaultItem[] Items { get; }

        #region Refresh
        /// <summary>
        /// The same forwarding pattern repeats for every short overload below.
        /// </summary>
        public void Refresh(Callback successCallback)
        {
            Refresh(successCallback, null);
        }
        public abstract void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        public bool Has(string itemKey)
        {
            // Items is read again in both the loop test and the body, so the subclass getter runs
            // on each step; the scan returns as soon as one key matches with ==.
            for (int x = 0; x != Items.Length; x++)
            {
                if (Items[x].ItemKey == itemKey)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Returns the earliest match in array order, or null when none matches; with keys ["gem",
        /// "sword", "sword"], First("sword") returns the item at index 1.
        /// </summary>
        public VaultItem First(string itemKey)
        {
            for (int x = 0; x != Items.Length; x++)
            {
                if (Items[x].ItemKey == itemKey)
                    return Items[x];
            }

            return null;
        }

        /// <summary>
        /// Counts every match instead of stopping early: keys ["sword", "shield", "sword"] give
        /// Count("sword") = 2, and an empty Items array gives 0.
        /// </summary>
        public int Count(string itemKey)
        {
            int c = 0;
            for (int x = 0; x != Items.Length; x++)
            {
                if (Items[x].ItemKey == itemKey)
                    c++;
            }

            return c;
        }

        #region ReadHistory
        /// <summary>
        /// page and pageSize are unsigned, so negative paging values cannot be passed.
        /// </summary>
        public void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback)
        {
            ReadHistory(page, pageSize, successCallback, null);
        }
        public abstract void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region Credit
        /// <summary>
        /// coinAmount is unsigned, so a credit cannot carry a negative amount; reason is forwarded
        /// as given.
        /// </summary>
        public void Credit(uint coinAmount, string reason, Callback successCallback)
        {
            Credit(coinAmount, reason, successCallback, null);
        }
        public abstract void Credit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region Debit
        /// <summary>
        /// Debit also takes an unsigned amount, so a debit cannot be written as a negative credit.
        /// </summary>
        public void Debit(uint coinAmount, string reason, Callback successCallback)
        {
            Debit(coinAmount, reason, successCallback, null);
        }
        public abstract void Debit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region Consume
        /// <summary>
        /// Takes VaultItem instances, such as ones returned by First, rather than item keys.
        /// </summary>
        public void Consume(VaultItem[] items, Callback successCallback)
        {
            Consume(items, successCallback, null);
        }
        public abstract void Consume(VaultItem[] items, Callback successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region Buy
        /// <summary>
        /// storeItems is forwarded as given to the abstract Buy together with the item list.
        /// </summary>
        public void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback)
        {
            Buy(storeItems, items, successCallback, null);
        }
        public abstract void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region Give
        /// <summary>
        /// Takes the same BuyItemInfo list as Buy but has no storeItems flag.
        /// </summary>
        public void Give(BuyItemInfo[] items, Callback successCallback)
        {
            Give(items, successCallback, null);
        }
        public abstract void Give(BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region GetBuyCoinsInfo
        /// <summary>
        /// The provider name and argument dictionary are forwarded unchanged; the result arrives as
        /// a string-to-string dictionary in the success callback.
        /// </summary>
        public void GetBuyCoinsInfo(string provider, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback)
        {
            GetBuyCoinsInfo(provider, purchaseArguments, successCallback, null);
        }
        public abstract void GetBuyCoinsInfo(string provider, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region GetBuyDirectInfo
        /// <summary>
        /// Unlike GetBuyCoinsInfo, this also passes the BuyItemInfo list being purchased.
        /// </summary>
        public void GetBuyDirectInfo(string provider, Dictionary<string, string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string, string>> successCallback)
        {
            GetBuyDirectInfo(provider, purchaseArguments, items, successCallback, null);
        }
        public abstract void GetBuyDirectInfo(string provider, Dictionary<string, string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback);
        #endregion

        #region UseBuyInfo
        /// <summary>
        /// Takes provider arguments rather than purchase arguments and, like the other provider
        /// calls, reports a string dictionary.
        /// </summary>
        public void UseBuyInfo(string provider, Dictionary<string, string> providerArguments, Callback<Dictionary<string, string>> successCallback)
        {
            UseBuyInfo(provider, providerArguments, successCallback, null);
        }
        public abstract void UseBuyInfo(string provider, Dictionary<string, string> providerArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback);
        #endregion
    }
}

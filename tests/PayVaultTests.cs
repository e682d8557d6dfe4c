/*
 * PayVault's lookups and its shorter overloads, through a vault that the tests alone set to paid.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;
using Xunit;

/// <summary>
/// Checks PayVault's own lookups and its shorter Debit overload against PaidVault, which builds
/// Items from constructor keys and records what Debit receives. Has, First and Count are expected
/// to search Items by ItemKey. The three-argument Debit is expected to forward to the four-argument
/// override with a null error callback. Every other override throws NotSupportedException, so a
/// test that reaches one fails.
/// </summary>
public class PayVaultTests
{
    /// <summary>Paid, for the tests alone: it holds the items it is given and records a debit.</summary>
    class PaidVault : PayVault
    {
        /// <summary>
        /// Holds the last coin amount Debit received; it stays 0 until Debit runs.
        /// </summary>
        public uint DebitedAmount;
        /// <summary>
        /// True when Debit received a null error callback, which is how the test detects forwarding
        /// from the short overload.
        /// </summary>
        public bool ErrorCallbackWasNull;
        readonly VaultItem[] items;

        /// <summary>
        /// Creates one VaultItem per key, in the given order and keeping duplicates.
        /// </summary>
        public PaidVault(params string[] keys)
        {
            items = new VaultItem[keys.Length];
            for (int i = 0; i < keys.Length; i++)
                items[i] = new VaultItem { ItemKey = keys[i] };
        }

        public override int Coins { get { return 0; } }

        public override VaultItem[] Items { get { return items; } }

        public override void Debit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            DebitedAmount = coinAmount;
            ErrorCallbackWasNull = errorCallback == null;
            // Runs synchronously with no null check, so the caller's flag is set before Debit
            // returns.
            successCallback();
        }

        public override void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void Credit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void Consume(VaultItem[] items, Callback successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void Give(BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void GetBuyCoinsInfo(string provider, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void GetBuyDirectInfo(string provider, Dictionary<string, string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
        public override void UseBuyInfo(string provider, Dictionary<string, string> providerArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback) { throw new NotSupportedException(); }
    }

    [Fact]
    public void LookupsFindItemsByKey()
    {
        // Items are gem, sword, sword, so index 1 holds the first sword.
        PaidVault vault = new PaidVault("gem", "sword", "sword");
        Assert.True(vault.Has("sword"));
        Assert.False(vault.Has("shield"));
        // Assert.Same requires the earliest matching instance itself, not the second sword.
        Assert.Same(vault.Items[1], vault.First("sword"));
        Assert.Null(vault.First("shield"));
        // Count includes duplicates; a missing key gives 0, just as Has gives false and First
        // gives null.
        Assert.Equal(2, vault.Count("sword"));
        Assert.Equal(0, vault.Count("shield"));
    }

    [Fact]
    public void ShortOverloadForwardsWithNullErrorCallback()
    {
        PaidVault vault = new PaidVault();
        bool succeeded = false;
        // The overload passes no error callback. The assertions below check that it reaches Debit
        // with 7 and a null error callback.
        vault.Debit(7, "reason", delegate { succeeded = true; });
        Assert.True(succeeded);
        Assert.Equal(7u, vault.DebitedAmount);
        Assert.True(vault.ErrorCallbackWasNull);
    }
}

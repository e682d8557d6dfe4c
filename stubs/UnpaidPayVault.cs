/*
 * Stand-in for the billing service behind PayVault, which is not rebuilt here. It answers
 * unpaid: no coins and no items. Refresh and ReadHistory succeed with what it holds (nothing);
 * every operation that would need a purchase or coins reports a PlayerIOError to the error
 * callback, when one is given.
 */
using System.Collections.Generic;

namespace PlayerIOClient.Stubs
{
    /// <summary>
    /// Every call other than Refresh and ReadHistory goes to Refuse, which ignores the call's
    /// arguments and never calls the success callback, so a caller with a null error callback hears
    /// nothing back; the error it sends carries code NotPaid, 1.
    /// </summary>
    public sealed class UnpaidPayVault : PayVault
    {
        public const int NotPaid = 1;

        public override int Coins { get { return 0; } }

        public override VaultItem[] Items { get { return new VaultItem[0]; } }

        public override void Refresh(Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            if (successCallback != null)
                successCallback();
        }

        public override void ReadHistory(uint page, uint pageSize, Callback<PayVaultHistoryEntry[]> successCallback, Callback<PlayerIOError> errorCallback)
        {
            if (successCallback != null)
                successCallback(new PayVaultHistoryEntry[0]);
        }

        public override void Credit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void Debit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void Consume(VaultItem[] items, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void Buy(bool storeItems, BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void Give(BuyItemInfo[] items, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void GetBuyCoinsInfo(string provider, Dictionary<string, string> purchaseArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void GetBuyDirectInfo(string provider, Dictionary<string, string> purchaseArguments, BuyItemInfo[] items, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        public override void UseBuyInfo(string provider, Dictionary<string, string> providerArguments, Callback<Dictionary<string, string>> successCallback, Callback<PlayerIOError> errorCallback)
        {
            Refuse(errorCallback);
        }

        private static void Refuse(Callback<PlayerIOError> errorCallback)
        {
            if (errorCallback != null)
                errorCallback(new PlayerIOError(NotPaid, "Billing is not available: the vault is unpaid"));
        }
    }
}

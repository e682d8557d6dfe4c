using System.Linq;
using PlayerIOClient;
using PlayerIOClient.Stubs;
using Xunit;

public class PayVaultTests
{
    /// <summary>Set to paid by the tests alone: it holds the items it is given.</summary>
    class PaidVault : UnpaidPayVault
    {
        public uint DebitedAmount;
        public bool ErrorCallbackWasNull;

        public PaidVault(params string[] keys)
        {
            items = keys.Select(key => new VaultItem { ItemKey = key }).ToArray();
        }

        public override void Debit(uint coinAmount, string reason, Callback successCallback, Callback<PlayerIOError> errorCallback)
        {
            DebitedAmount = coinAmount;
            ErrorCallbackWasNull = errorCallback == null;
            successCallback();
        }
    }

    [Fact]
    public void LookupsFindItemsByKey()
    {
        PaidVault vault = new PaidVault("gem", "sword", "sword");
        Assert.True(vault.Has("sword"));
        Assert.False(vault.Has("shield"));
        Assert.Same(vault.Items[1], vault.First("sword"));
        Assert.Equal(2, vault.Count("sword"));

        UnpaidPayVault empty = new UnpaidPayVault();
        Assert.False(empty.Has("gem"));
        Assert.Null(empty.First("gem"));
        Assert.Equal(0, empty.Count("gem"));
    }

    [Fact]
    public void ShortOverloadForwardsWithNullErrorCallback()
    {
        PaidVault vault = new PaidVault();
        bool succeeded = false;
        vault.Debit(7, "reason", () => succeeded = true);
        Assert.True(succeeded);
        Assert.Equal(7u, vault.DebitedAmount);
        Assert.True(vault.ErrorCallbackWasNull);
    }
}

// Stands in for Steamworks.NET's SteamUser and id types (the store's sign-in service is not on these
// machines): nobody is ever signed in, so GetSteamID throws, as the real one does when Steam is not
// running.
using System;

namespace Steamworks
{
    public static class SteamUser
    {
        public static CSteamID GetSteamID() => throw new InvalidOperationException("Steamworks is not initialized.");
    }

    public struct CSteamID
    {
        public ulong m_SteamID;

        /// <summary>The account id is the low 32 bits of the 64-bit id.</summary>
        public AccountID_t GetAccountID() => new AccountID_t { m_AccountID = (uint)(m_SteamID & 0xFFFFFFFFul) };
    }

    public struct AccountID_t
    {
        public uint m_AccountID;

        public override string ToString() => m_AccountID.ToString();
    }
}

/*
 * Typed key-value store keyed by StorageKeysLocal, holding ints, bools, enums and nullable dates.
 * GetEnum takes a fallback default, and RemoveKeysOnLogout clears keys at sign-out.
 */
using RALNONO.FundRaising.Constants;
using System;

namespace RALNONO.FundRaising.Interfaces
{
	public interface ILocalStorage
	{
		int GetInt(StorageKeysLocal key);

		bool GetBool(StorageKeysLocal key);

		T GetEnum<T>(StorageKeysLocal key, T defaultValue)
			where T : struct;

		void Set(StorageKeysLocal key, bool val);

		DateTime? GetDateTime(StorageKeysLocal key);

		bool Exists(StorageKeysLocal key);

		void Set(StorageKeysLocal key, DateTime? dateTime);

		void SetEnum<T>(StorageKeysLocal key, T val)
			where T : struct;

		void RemoveKeysOnLogout();
	}
}

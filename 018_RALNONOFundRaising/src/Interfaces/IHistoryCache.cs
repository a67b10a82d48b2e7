/*
 * SQL-backed cache for history records: save a list, update one, fetch or delete by type, or clear
 * it all. Record types need a parameterless constructor.
 */
using RALNONO.FundRaising.Models;
using MvvmCross.ViewModels;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IHistoryCache : ISqlCache
	{
		Task<int> SaveAsync<TRecord>(List<TRecord> records)
			where TRecord : Record, new();
		/// <summary>
		/// Unlike the other members, UpdateAsync accepts any MvvmCross notifying type, not only
		/// Record subclasses.
		/// </summary>
		Task<int> UpdateAsync<TRecord>(TRecord record)
			where TRecord : MvxNotifyPropertyChanged, new();
		Task<List<TRecord>> FetchAsync<TRecord>()
			where TRecord : Record, new();
		Task<List<TRecord>> DeleteAsync<TRecord>()
			where TRecord : Record, new();
		Task ClearAsync();
	}
}

/*
 * Describes a goal view model that is both an MvvmCross paged child screen and a row stored
 * through SQLite-net. Stored columns such as rank, totals and the last history update sit beside
 * display-only formatted strings and commands. EventId and SelectedEvent tie each goal to its
 * event.
 */
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.Models;
using RALNONO.FundRaising.ViewModels;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.Threading.Tasks;
using System.Windows.Input;

namespace RALNONO.FundRaising.Interfaces
{
	public interface IGoalViewModel : IMvxNotifyPropertyChanged, IPagedViewModel, IMvxViewModel, ILoading, IViewModelBase, IChildViewModel
	{
		#region Columns
		/// <summary>
		/// These attributes mark Id for SQLite-net as an auto-increment primary key, so the
		/// database assigns it on insert.
		/// </summary>
		[PrimaryKey, AutoIncrement]
		int Id { get; set; }
		
		int Rank { get; set; }
		decimal TotalRaised { get; set; }
		decimal Amount { get; set; }
		
		DateTime? HistoryLastUpdated { get; set; }
		#endregion

		HistoryOption HistoryOption { get; }

		#region Relations
		/// <summary>
		/// JsonIgnore keeps the event out of JSON output. The ManyToOne cascade-read relation lets
		/// SQLiteNetExtensions load the event through the EventId foreign key when the goal is read
		/// with its children.
		/// </summary>
		[JsonIgnore]
		[ManyToOne(CascadeOperations = CascadeOperation.CascadeRead)]
		EventViewModel SelectedEvent { get; set; }

		#endregion

		string GoalTitle { get; }
		string RaisedTitle { get; }
		string CurrencySign { get; }
		string WhoseGoal { get; }
		
		bool Loaded { get; set; }
		int Progress { get; }

		string GoalFormatted { get; }
		
		IMvxCommand UpdateGoalCommand { get; }
		
		string Total { get; }
		
		#region "commands"
		ICommand ShowFundraisingCommand { get; }
		#endregion

		string RankFormatted { get; }
		string WhoseGoalDescription { get; }

		#region "navigation"
		void RaiseAllChanged();
		void SetPagedViewId(int pagedViewId);
		#endregion
		bool IsGoalType(string goalTypeString);
		bool GoalBackgroundVisible { get; }
		bool AbleToUpdateGoal { get; }
		/// <summary>
		/// This is the foreign key column paired with the SelectedEvent relation above.
		/// </summary>
		[ForeignKey(typeof(EventViewModel))]
		int EventId { get; set; }
		Task LoadAsync();
	}
}

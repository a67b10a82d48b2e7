/*
 * Loading-indicator contract. CallerMemberName fills membername with the calling member's name, so
 * start and end calls can be matched to their caller.
 */
using MvvmCross.ViewModels;
using System;
using System.Runtime.CompilerServices;
using System.Threading;

namespace RALNONO.FundRaising.Interfaces
{
	public interface ILoading
	{
		ILoadingParams LoadingParams { get; }

		void StartLoading(string text = "", Action onCancel = null, [CallerMemberName]string membername = "");

		/// <summary>
		/// Can take an existing token source and returns a CancellationTokenSource the caller can
		/// watch for cancellation.
		/// </summary>
		CancellationTokenSource StartLoadingWithCancel(string text = "", [CallerMemberName]string membername = "", CancellationTokenSource cancellationToken = null);

		void EndLoading([CallerMemberName]string membername = "");
	}
}

/*
 * Bridges login, social login, registration and logout calls to the native Lanribex library. Each
 * call builds a string parameter dictionary through LanribexHelper and converts the values to Java
 * objects. It then passes a LoginResponseListener that holds the task's completion source.
 * CreateTask runs the launching action synchronously and turns an exception thrown while launching
 * into a cancelled or faulted task.
 */
using RALNONO.FundRaising.Helper;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Linq;
using RALNONO.FundRaising.Android.Extensions;
using IxdaZa.Android;
using RALNONO.FundRaising.Enums;


namespace RALNONO.FundRaising.Android.Services
{
	/// <summary>
	/// Adapts Lanribex's callback listeners to tasks; each call completes when its listener sets the
	/// result.
	/// </summary>
	public class Lanribex : ILanribex
	{
		public Task<LoginResponse> LoginToSiteAsync(string username, string password)
		{
			return CreateTask<LoginResponse>((taskCompletionSource) =>
			{
				var loginParams = GetJavaSiteLoginDictionary(username, password);
				// Site logins tag the listener with LoginType.Site; social logins pass the
				// caller's login type and interruption helper instead.
				IxdaZa.Android.Lanribex.Instance.Login(loginParams, new LoginResponseListener(taskCompletionSource, LoginType.Site));
			});
		}

		public Task<LoginResponse> LoginViaSocialAsync(LoginType loginType, ILanribexInterruptionHelper interruptionHelper)
		{
			return CreateTask<LoginResponse>((taskCompletionSource) =>
			{
				var provider = loginType.ToLanribexProvider();
				var loginParams = GetJavaLoginDictionary();
				IxdaZa.Android.Lanribex.Instance.Login(provider, loginParams, new LoginResponseListener(taskCompletionSource, loginType, interruptionHelper));
			});
		}

		public Task<LoginResponse> SiteRegisterAsync(string firstName, string lastName, string email, string password)
		{
			return CreateTask<LoginResponse>((taskCompletionSource) =>
			{
				var registrationParams = GetJavaRegistrationDictionary(firstName, lastName, email);
				IxdaZa.Android.Lanribex.Instance.Register(email, password, registrationParams, new LoginResponseListener(taskCompletionSource, LoginType.Site));
			});
		}

		/// <summary>
		/// Contains no await, so it runs synchronously and returns a completed task once the native
		/// logout call returns.
		/// </summary>
		public async Task LogoutAsync()
		{
			IxdaZa.Android.Lanribex.Instance.Logout();
		}

		private Dictionary<string, Java.Lang.Object> GetJavaLoginDictionary()
		{
			var dict = LanribexHelper.GetLoginDictionary();
			return GetJavaDictionary(dict);
		}

		private Dictionary<string, Java.Lang.Object> GetJavaSiteLoginDictionary(string username, string password)
		{
			var dict = LanribexHelper.GetSiteLoginDictionary(username, password);
			return GetJavaDictionary(dict);
		}

		private Dictionary<string, Java.Lang.Object> GetJavaRegistrationDictionary(string firstName, string lastName, string email)
		{
			var dict = LanribexHelper.GetRegistrationDictionary(firstName, lastName, email);
			return GetJavaDictionary(dict);
		}

		private Dictionary<string, Java.Lang.Object> GetJavaDictionary(Dictionary<string, string> dict)
		{
			// Each string value becomes a Java object through implicit conversion. Keys are copied
			// unchanged and cannot repeat, since they come from a dictionary.
			return new Dictionary<string, Java.Lang.Object>(dict.Select(pair => new KeyValuePair<string, Java.Lang.Object>(pair.Key, pair.Value)));
		}

		private Task<T> CreateTask<T>(Action<TaskCompletionSource<T>> action)
		{
			var taskCompletionSource = new TaskCompletionSource<T>();

			try
			{
				action?.Invoke(taskCompletionSource);
			}
			catch (TaskCanceledException)
			{
				taskCompletionSource.TrySetCanceled();
			}
			catch (Exception ex)
			{
				taskCompletionSource.TrySetException(ex);
			}

			return taskCompletionSource.Task;
		}
	}
}

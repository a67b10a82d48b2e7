/*
 * Turns login SDK callbacks into the outcome of one login task. Success, cancellation and errors
 * reach the task only after the resume wait of CurrentActivityHelper finishes. Exceptions thrown
 * inside callbacks become task exceptions. For social logins, a watchdog cancels the task if the
 * app resumes and no callback follows within five seconds. When accounts conflict, the user is
 * asked how to link them. Linking then continues either with a site password or with a new social
 * login, which arms the watchdog again.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using RALNONO.FundRaising.Android.Extensions;
using RALNONO.FundRaising.Android.Helpers;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Models;
using IxdaZa.Android;
using IxdaZa.Android.Api;
using IxdaZa.Android.Interruption.Link;
using IxdaZa.Android.Network;
using Newtonsoft.Json.Linq;

namespace RALNONO.FundRaising.Android.Services
{
    /// <summary>
    /// Adapts Lanribex login callbacks into a single completion of the supplied TaskCompletionSource;
    /// every outcome goes through the TaskTrySet helpers, so only the first result, cancellation or
    /// exception takes effect.
    /// </summary>
    public class LoginResponseListener : IxdaZa.Android.LanribexLoginCallback
    {
        private readonly TaskCompletionSource<LoginResponse> _taskCompletionSource;
        private readonly LoginType _loginType;
        private readonly ILanribexInterruptionHelper _interruptionHelper;

        private ILinkAccountsResolver _linkAccountsResolver;
        /// <summary>
        /// Every callback sets this; the watchdog cancels only while it is still false.
        /// </summary>
        private bool _callbackReceived;
        /// <summary>
        /// Becomes true on an account conflict; after that, error 403043 is ignored instead of
        /// failing the task.
        /// </summary>
        private bool _accountLinkingRequired;
        /// <summary>
        /// Token of the watchdog armed most recently; older watchdogs see a different value and do
        /// nothing.
        /// </summary>
        private Guid _activityWaiterId;

        public LoginResponseListener(TaskCompletionSource<LoginResponse> taskCompletionSource, LoginType loginType,
            ILanribexInterruptionHelper interruptionHelper = null)
        {
            _taskCompletionSource = taskCompletionSource;
            _loginType = loginType;
            _interruptionHelper = interruptionHelper;

            // The watchdog is armed during construction, so its five-second wait follows the first
            // app resume after the listener is created.
            IfNeededCancelSocialLoginWhenExplicitlyReturnedToApp();
        }

        public override void OnSuccess(Java.Lang.Object account)
        {
            SafeExecute(() =>
            {
                _callbackReceived = true;
                // If the account is not a FundraisingLanribexAccount, the cast yields null,
                // CopyToLoginResponse throws, and SafeExecute turns that into a task exception.
                var loginResponse = CopyToLoginResponse(account as FundraisingLanribexAccount);
                loginResponse.LoginType = _loginType;
                TaskTrySetResult(loginResponse);
            });
        }

        public override void OnOperationCanceled()
        {
            _callbackReceived = true;

            base.OnOperationCanceled();
            TaskTrySetCanceled();
        }

        public override void OnIntermediateLoad()
        {
            _callbackReceived = true;
            base.OnIntermediateLoad();
        }

        public override void OnError(LanribexError error)
        {
            SafeExecute(() =>
            {
                _callbackReceived = true;

                if (_accountLinkingRequired && error.ErrorCode == 403043) //This is just a warning letting us know they are about to be linked so ignore it
                {
                    return;
                }

                // The message falls back from LocalizedMessage to the 'localizedMessage' key and
                // then the 'errorMessage' key of the JSON in Data. If Data is not valid JSON, the
                // parse throws and the task faults through SafeExecute.
                var message = error.LocalizedMessage ??
                              JObject.Parse(error.Data)["localizedMessage"]?.ToString() ??
                              JObject.Parse(error.Data)["errorMessage"]?.ToString();

                var fixedErrorCode = NormalizeErrorCode(error.ErrorCode, message);

                //We want to treat user cancellation (including back button) as a cancellation which will allow
                //the user to re-engage with the app without having to close and restart it.  Because the first
                //login attempt following a crash lands in 'OnError', we'll treat that as a cancellation as well.
                if (fixedErrorCode == 200001)
                {
                    TaskTrySetCanceled();
                    return;
                }

                // Every other code fails the task with the normalized code, the message, the raw
                // data and the login type.
                var exception = new LanribexException(fixedErrorCode, message, error.Data, _loginType);
                TaskTrySetException(exception);
            });
        }

        /// <summary>
        /// Maps connection failures reported as code 0 or 400 to 500000. For example, 400 with a
        /// message starting 'java.net.UnknownHostException' gives 500000, while 400 with any other
        /// message stays 400, and other codes pass through unchanged.
        /// </summary>
        private int NormalizeErrorCode(int errorCode, string message)
        {
            switch (errorCode)
            {
                case 0 when ErrorMessageReflectsNetworkConnectionError(message):
                case 400 when ErrorMessageReflectsNetworkConnectionError(message):
                    return 500000; //We want to use a generic connection error code, yet doesn't clash with any real code

                default:
                    return errorCode;
            }
        }

        private bool ErrorMessageReflectsNetworkConnectionError(string message)
        {
            // The prefix test ignores case and uses the invariant culture; a null message matches
            // none of the prefixes.
            return message?.StartsWith("java.net.ConnectException", true, CultureInfo.InvariantCulture) == true ||
                   message?.StartsWith("java.net.UnknownHostException", true, CultureInfo.InvariantCulture) == true ||
                   message?.StartsWith("CONNECTION_FAILURE", true, CultureInfo.InvariantCulture) == true;
        }

        public override void OnConflictingAccounts(LanribexApiResponse response, ILinkAccountsResolver linkAccountsResolver)
        {
            SafeExecute(() =>
            {
                _callbackReceived = true;
                _accountLinkingRequired = true;
                _linkAccountsResolver = linkAccountsResolver;

                base.OnConflictingAccounts(response, linkAccountsResolver);

                // The linking task starts without being awaited, so its failures are reported by
                // its own catch blocks, not by SafeExecute.
                ResolveConflictingAccountsAsync(linkAccountsResolver);
            });
        }

        private async Task ResolveConflictingAccountsAsync(ILinkAccountsResolver linkAccountsResolver)
        {
            try
            {
                // Providers with no LoginType mapping are dropped from the choices; cancelling the
                // prompt with a TaskCanceledException cancels the login.
                var linkingOption = await _interruptionHelper.AskForSitePasswordOrProviderAsync(
                    linkAccountsResolver.ConflictingAccounts.LoginID,
                    linkAccountsResolver.ConflictingAccounts.LoginProviders.Select(p => p.FromLanribexProviderToLoginType())
                        .Where(p => p.HasValue).Select(p => p.Value).ToList());

                var loginType = linkingOption.SelectedLinkingOption;
                if (loginType == LoginType.Site)
                {
                    linkAccountsResolver.LinkToSite(linkAccountsResolver.ConflictingAccounts.LoginID,
                        linkingOption.Password);
                }
                else
                {
                    // Clearing the flag before arming the watchdog again lets the new social
                    // sign-in be cancelled in the same way as the first one.
                    _callbackReceived = false;
                    IfNeededCancelSocialLoginWhenExplicitlyReturnedToApp();
                    linkAccountsResolver.LinkToSocial(loginType.ToLanribexProvider());
                }
            }
            catch (TaskCanceledException)
            {
                TaskTrySetCanceled();
            }
            catch (Exception ex)
            {
                TaskTrySetException(ex);
            }
        }

        private void IfNeededCancelSocialLoginWhenExplicitlyReturnedToApp()
        {
            //Since the Task will not get a call back if the user returns to app without completing or
            //canceling the selection, we need to determine when the app has resumed and cancel accordingly.
            if (!_loginType.IsSocial())
            {
                return;
            }

            var id = Guid.NewGuid();
            _activityWaiterId = id;

            // Example: the user leaves for a social sign-in and returns without finishing. Five
            // seconds after the resume, if no callback has arrived and this is still the latest
            // watchdog, the task is cancelled.
            Helpers.CurrentActivityHelper.WaitUntilAppActivityResumedAsync(false)
                .ContinueWith(async _ =>
                {
                    await Task.Delay(5 * 1000);
                    if (!_callbackReceived && id == _activityWaiterId)
                    {
                        TaskTrySetCanceled();
                    }
                });
        }

        /// <summary>
        /// Keeps exceptions from propagating back into the SDK: a TaskCanceledException becomes a
        /// cancellation, and any other exception faults the task.
        /// </summary>
        private void SafeExecute(Action action)
        {
            try
            {
                action?.Invoke();
            }
            catch (TaskCanceledException)
            {
                TaskTrySetCanceled();
            }
            catch (Exception e)
            {
                TaskTrySetException(e);
            }
        }

        private void TaskTrySetResult(LoginResponse loginResponse)
        {
            // ContinueWith without options runs whatever the outcome of the resume wait, so the
            // result is still set if that wait fails; the two methods below defer in the same way.
            CurrentActivityHelper.WaitUntilAppActivityResumedAsync()
                .ContinueWith(_ => { _taskCompletionSource.TrySetResult(loginResponse); });
        }

        private void TaskTrySetCanceled()
        {
            CurrentActivityHelper.WaitUntilAppActivityResumedAsync()
                .ContinueWith(_ => { _taskCompletionSource.TrySetCanceled(); });
        }

        private void TaskTrySetException(Exception ex)
        {
            CurrentActivityHelper.WaitUntilAppActivityResumedAsync()
                .ContinueWith(_ => { _taskCompletionSource.TrySetException(ex); });
        }

        /// <summary>
        /// Top-level name and email come from Profile, which is also copied field by field into
        /// ProfileObject. A null Profile throws, while a null Data leaves Data null.
        /// </summary>
        protected static LoginResponse CopyToLoginResponse(FundraisingLanribexAccount lanribexAccount)
        {
            var data = lanribexAccount.Data;
            var profile = lanribexAccount.Profile;
            var loginResponse = new LoginResponse
            {
                Email = lanribexAccount.Profile.Email,
                FirstName = lanribexAccount.Profile.FirstName,
                LastName = lanribexAccount.Profile.LastName,
                Signature = lanribexAccount.UIDSignature,
                Uid = lanribexAccount.UID,
                Timestamp = lanribexAccount.SignatureTimestamp.ToString(),

                Profile = new LoginResponse.ProfileObject
                {
                    Address = profile.Address,
                    City = profile.City,
                    Country = profile.Country,
                    Email = profile.Email,
                    FirstName = profile.FirstName,
                    Gender = profile.Gender,
                    LastName = profile.LastName,
                    State = profile.State,
                    Zip = profile.Zip
                },

                Data = data != null
                    ? new LoginResponse.DataObject
                    {
                        VLCUsername = data.VLCUsername,
                        AccessLog = data.AccessLog,
                        ConsId = data.ConstituentId,
                        AccountType = data.AccountType,
                        ConvioUsername = data.ConvioUsername,
                        EmailType = data.EmailType,
                        PreferredContactEmail = data.PreferredContactEmail,
                        Subscribe = data.Subscribe
                    }
                    : null
            };

            return loginResponse;
        }
    }
}

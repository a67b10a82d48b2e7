/*
 * Wraps every outgoing HTTP request in a Polly retry policy. A response whose status code is in
 * the base class's retry list is sent again up to two more times, one second apart, and the base
 * Retry callback runs before each retry. Each attempt is timed and logged. An exception from an
 * attempt is logged, instrumented with its elapsed time and rethrown.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using RALNONO.FundRaising.Interfaces;
using Microsoft.Extensions.Logging;
using Newtonsoft.Json;
using Polly;

namespace RALNONO.FundRaising.Services
{
    public class OauthMessageHandler : MessageHandlerBase
    {
        public OauthMessageHandler(HttpMessageHandler innerHandler, IInstrument instrument, ILogger<OauthMessageHandler> log)
            : base(innerHandler, instrument, log)
        {
        }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage req, CancellationToken cancellationToken)
        {
            // Polly context shared by all attempts of this request. RetryCount starts at 0, so the
            // first attempt passes false as the third argument of SendAndLogAsync.
            var context = new Context {{"RetryCount", 0}};

            return
                await Policy
                    .HandleResult<HttpResponseMessage>(r => _httpStatusCodesWorthRetrying.Contains(r.StatusCode))
                    .WaitAndRetryAsync(2, retryAttempt => TimeSpan.FromSeconds(1), Retry)
                    .ExecuteAsync(
                        async (ctx, ct) =>
                        {
                            HttpResponseMessage response = null;
                            var stopWatch = System.Diagnostics.Stopwatch.StartNew();
                            try
                            {
                                _instrument.Log("SendAsync Method - Invoking : {0} ", req.RequestUri);

                                response = await SendAndLogAsync(req, ct, (int) ctx["RetryCount"] > 0);
                            }
                            catch (Exception e)
                            {
                                _instrument.Log($"SendAsync Method - A general occurred during service call: {req.RequestUri} :" 
                                    + $" Message : {e.Message} : StackTrace : {e.StackTrace} ");
                                await InstrumentNetworkRequestAndResponseAsync(req, null, stopWatch, e);
                                throw;
                            }

                            return response;
                        }, context, cancellationToken)
                ;
        }
    }
}

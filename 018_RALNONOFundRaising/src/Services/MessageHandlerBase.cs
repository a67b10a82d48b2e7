/*
 * Base for HTTP delegating handlers that time each request, pass it to the inner handler, and
 * report method, URI, latency, status and body sizes through IInstrument.LogNetworkRequest.
 * SendAndLogAsync is the send path. It clones the request on a retry, because an
 * HttpRequestMessage cannot be sent twice. InstrumentNetworkRequestAndResponseAsync does the
 * measuring and reporting. Retry has the shape of a Polly onRetry callback: it logs each attempt
 * and records its number in the Polly context. The retry status codes and RetryCount are exposed
 * to subclasses to apply.
 */
using RALNONO.FundRaising.Constants;
using RALNONO.FundRaising.Interfaces;
using Microsoft.Extensions.Logging;
using Polly;
using System;
using System.Diagnostics;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace RALNONO.FundRaising.Services
{
    using IInstrument = Interfaces.IInstrument;
    public abstract class MessageHandlerBase : DelegatingHandler
    {
        protected const int RetryCount = 2;
        protected readonly HttpStatusCode[] _httpStatusCodesWorthRetrying;
        protected readonly IInstrument _instrument;

        protected readonly ILogger<MessageHandlerBase> _log;

        /// <summary>
        /// Timeouts and server-side failures (408, 500, 502, 503, 504) are the codes worth a retry.
        /// </summary>
        protected MessageHandlerBase(HttpMessageHandler innerHandler, IInstrument instrument, ILogger<MessageHandlerBase> log)
            : base(innerHandler)
        {
            _instrument = instrument;
            _log = log;
            _httpStatusCodesWorthRetrying = new[]
            {
                HttpStatusCode.RequestTimeout,
                HttpStatusCode.InternalServerError,
                HttpStatusCode.BadGateway,
                HttpStatusCode.ServiceUnavailable,
                HttpStatusCode.GatewayTimeout
            };
        }

        protected async Task<HttpResponseMessage> SendAndLogAsync(HttpRequestMessage req, CancellationToken cancellationToken, bool retry = false)
        {
            var stopWatch = Stopwatch.StartNew();

            if (retry)
            {
                // The clone is timed too, so the latency of a retry includes copying the body.
                req = await CloneHttpRequestMessageAsync(req);
            }

            _log.LogTrace($"http request: {req.Method} {req.RequestUri}");
            // An exception here propagates to the caller without reaching the instrumentation
            // below.
            var response = await base.SendAsync(req, cancellationToken).ConfigureAwait(false);
            _log.LogTrace($"http response: {req.Method} {req.RequestUri} {response?.StatusCode}");

            stopWatch.Stop();

            // The exception argument is null on this path; a caller that catches a failure can
            // call this method itself with the exception and a still-running stopwatch.
            await InstrumentNetworkRequestAndResponseAsync(req, response, stopWatch, null);
            return response;
        }

        protected async Task InstrumentNetworkRequestAndResponseAsync(
            HttpRequestMessage req,
            HttpResponseMessage response,
            Stopwatch stopWatch,
            Exception exception)
        {
            // Stopping here lets callers pass a running stopwatch; Elapsed then covers time up to
            // this point.
            if (stopWatch.IsRunning)
            {
                stopWatch.Stop();
            }

            TimeSpan timesSpan = stopWatch.Elapsed;

            //Log the bytes read
            //--------------------
            int bytesRead = await GetResponseBytesAsync(response);

            //Log the bytes sent
            //--------------------
            int bytesSent = await GetRequestBytesAsync(req);

            _instrument.LogNetworkRequest(req, response, exception, timesSpan, bytesRead, bytesSent);
        }

        private async Task<int> GetRequestBytesAsync(HttpRequestMessage req)
        {
            int length = 0;
            try
            {
                if (req.Content != null)
                {
                    // A null body counts as 0 bytes, and a failed read is reported and also counts
                    // as 0.
                    byte[] streamBytes = await req.Content.ReadAsByteArrayAsync();
                    length = streamBytes.Length;
                }
            }
            catch (Exception exc)
            {
                _instrument.ReportHandled(exc);
            }
            return length;
        }

        private async Task<int> GetResponseBytesAsync(HttpResponseMessage response)
        {
            int length = 0;
            try
            {
                // A null response or null content gives 0; a 1,234-byte body gives 1234.
                if (response != null)
                {
                   var content = response.Content;
                    if(content != null)
                    {
                        byte[] streamBytes = await content.ReadAsByteArrayAsync();
                        length = streamBytes.Length;
                    }
                 }
            }
            catch (Exception exc)
            {
                _instrument.ReportHandled(exc);
            }
            return length;
        }

        public static async Task<HttpRequestMessage> CloneHttpRequestMessageAsync(HttpRequestMessage req)
        {
            // Only method and URI go through the constructor; body, headers, version and
            // properties are copied below.
            var clone = new HttpRequestMessage(req.Method, req.RequestUri);

            // Copy the request's content (via a MemoryStream) into the cloned object
            var ms = new System.IO.MemoryStream();
            if (req.Content != null)
            {
                await req.Content.CopyToAsync(ms).ConfigureAwait(false);
                // Rewinding is required: without it, the StreamContent would start at the end of
                // the stream and send an empty body.
                ms.Position = 0;
                clone.Content = new StreamContent(ms);

                // Copy the content headers
                if (req.Content.Headers != null)
                {
                    foreach (var h in req.Content.Headers)
                    {
                        // The new StreamContent starts without content headers, so Content-Type
                        // and similar headers must be copied from the original.
                        clone.Content.Headers.Add(h.Key, h.Value);
                    }
                }
            }

            // Copy the remaining headers
            clone.Version = req.Version;

            foreach (var prop in req.Properties)
            {
                clone.Properties.Add(prop);
            }

            foreach (var header in req.Headers)
            {
                // TryAddWithoutValidation copies the values as they are, skipping the parsing that
                // Add applies.
                clone.Headers.TryAddWithoutValidation(header.Key, header.Value);
            }

            return clone;
        }

        protected void Retry(DelegateResult<HttpResponseMessage> result, TimeSpan timeSpan, int retryCount, Context ctx)
        {
            // Logs the attempt number and the target URI taken from the failed response's request.
            var req = result.Result.RequestMessage;
            _instrument.Log($"Retry number: {retryCount} for: {req?.RequestUri} : Message : {result}");
            // Storing the count in the Polly context lets later code in the same execution read
            // how many retries ran.
            ctx["RetryCount"] = retryCount;
        }
    }
}

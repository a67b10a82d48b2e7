// Refit has an ApiResponseExtensions class of its own; this alias makes the name mean this one in
// every file that imports both namespaces.
global using ApiResponseExtensions = RALNONO.FundRaising.Extensions.ApiResponseExtensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using RALNONO.FundRaising.Models;
using Refit;


namespace RALNONO.FundRaising.Extensions
{
    public static class ApiResponseExtensions
    {
        /// <summary>
        /// True only when the HTTP status is a success, a body was deserialized and that body
        /// reports Successful, so a 200 whose body says unsuccessful still counts as failure.
        /// </summary>
        public static bool Success<T>(this ApiResponse<T> apiResponse) where T : ResponseBase
        {
            return apiResponse.IsSuccessStatusCode &&
                   apiResponse.Content != null &&
                   apiResponse.Content.Successful;
        }

        public static string ErrorsWithLineBreaks<T>(this ApiResponse<T> apiResponse) where T : ResponseBase
        {

            // A transport-level Error takes precedence over body errors. It yields only the status
            // code text, or an empty string when the Error is not an ApiException. Otherwise the
            // body errors are joined one per line, giving an empty string when there are none.
            if (apiResponse.Error != null)
            {
                var errorCode = (apiResponse.Error as ApiException)?.StatusCode;
                return $"{errorCode}";
            }
            else
            {

                return string.Join(Environment.NewLine, Errors(apiResponse));
            }
        }

        /// <summary>
        /// Never returns null: missing content and a null Errors list both become a new empty list.
        /// Otherwise the content's own list is returned, so changes to it alter the response.
        /// </summary>
        public static List<string> Errors<T>(this ApiResponse<T> apiResponse) where T : ResponseBase
        {
            if (apiResponse.Content == null)
            {
                return new List<string>();
            }

            if (apiResponse.Content.Errors == null)
            {
                return new List<string>();
            }

            return apiResponse.Content.Errors;
        }

        public static ApiResponse<T> CreateForceError<T>(string error = null) where T : ResponseBase, new()
        {
            T content = CreateResponse<T>(false);
            // Fabricates a 400 response with an unsuccessful body. A generic entry is added when
            // the fresh body starts with no errors, and the caller's message, if any, follows it.
            if (!content.Errors.Any())
            {
                content.AddError("Error");
            }

            if (error != null)
            {
                content.AddError(error);
            }

            return new ApiResponse<T>(new HttpResponseMessage
            {
                StatusCode = HttpStatusCode.BadRequest,
                RequestMessage = new HttpRequestMessage()
            }, content, null);
        }

        public static ApiResponse<T> CreateForceError<T>(Exception ex) where T : ResponseBase, new()
        {
            T content = CreateResponse<T>(false);
            if (ex != null)
            {
                // A WebException becomes a user-facing connectivity message, and any other
                // exception adds its full ToString text, stack trace included. A null exception
                // adds no error.
                content.AddError(ex is WebException ? "An error occurred with the network. Please connect to a network and try again." : ex.ToString());
            }

            return new ApiResponse<T>(new HttpResponseMessage
            {
                StatusCode = HttpStatusCode.BadRequest,
                RequestMessage = new HttpRequestMessage()
            }, content, null);
        }

        private static T CreateResponse<T>(bool success) where T : ResponseBase, new()
        {
            T res = new T();
            // Sets Successful explicitly on a default-constructed body. Other members keep
            // whatever T's constructor gives them.
            res.Successful = success;

            return res;
        }

        public static ApiResponse<T> CreateForceSuccess<T>() where T : ResponseBase, new()
        {
            T content = CreateResponse<T>(true);

            return new ApiResponse<T>(new HttpResponseMessage
                                      {
                                        StatusCode = HttpStatusCode.OK,
                                        RequestMessage = new HttpRequestMessage()
                                      }, 
                                      content, 
                                      null);
        }

        public static ApiResponse<T> CreateForceSuccess<T>(T response) where T : ResponseBase, new()
        {
            // Wraps an existing body in a 200 response without touching its Successful flag, so
            // Success() reads the body's own value.
            return new ApiResponse<T>(new HttpResponseMessage {StatusCode = HttpStatusCode.OK, RequestMessage = new HttpRequestMessage()},
                                      response,
                                      null);
        }

        public static ApiResponse<TResponseOut> Convert<TResponseOut, TResponseIn>(this ApiResponse<TResponseIn> responseIn)
            where TResponseOut : ResponseBase, new() where TResponseIn : ResponseBase
        {
            // Keeps the input's status (400 when it has none) and its Error, but the body is
            // always a fresh unsuccessful TResponseOut. Success() is therefore false on the
            // result, and the input's body errors are not carried over.
            return new ApiResponse<TResponseOut>(new HttpResponseMessage() {StatusCode = responseIn.StatusCode ?? HttpStatusCode.BadRequest, RequestMessage = new HttpRequestMessage()},
                                                 CreateResponse<TResponseOut>(false),
                                                 null,
                                                 responseIn.Error);
        }
    }
}

/*
 * Exception built from a Lanribex error code, message and optional JSON payload, which it turns
 * into a display title and message. The constructor maps the code to the enum and parses the
 * payload, and the read-only properties pick their text from those results on each read. Message
 * is replaced by the chosen text, so catch blocks see it directly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Acr.UserDialogs;
using RALNONO.FundRaising.Services;
using Xamarin.Essentials;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Repositories;
using Microsoft.Extensions.Logging;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using Newtonsoft.Json;
using RALNONO.FundRaising.Enums;

namespace RALNONO.FundRaising.Models
{
	/// <summary>
	/// Wraps a Lanribex failure with the raw response data and the login type used, for choosing the
	/// title and message shown.
	/// </summary>
	public class LanribexException : Exception
    {
        public int ErrorCode { get; }
        public LanribexErrorCode LanribexErrorCode { get; }
        
        private string _originalErrorMessage;

        public ResponseDataObject ResponseDataJson { get; }

        public LoginType LoginType { get; }

        public override string Message => ErrorMessage;
		
        public LanribexException(int errorCode, string errorMessage, string jsonData, LoginType loginType)
        {
            ErrorCode = errorCode;
            // Enum.IsDefined needs an exact match, so any code not listed in the enum becomes
            // Unknown, while ErrorCode keeps the raw number.
            LanribexErrorCode = Enum.IsDefined(typeof(LanribexErrorCode), ErrorCode) ? (LanribexErrorCode) ErrorCode : LanribexErrorCode.Unknown;
            _originalErrorMessage = errorMessage;
            // Null or empty data leaves ResponseDataJson null; malformed JSON makes Json.NET throw
            // out of the constructor.
            ResponseDataJson = string.IsNullOrEmpty(jsonData) ? null : JsonConvert.DeserializeObject<ResponseDataObject>(jsonData);
            this.LoginType = loginType;
        }
		
        public string ErrorTitle
        {
            get
            {
                switch (LanribexErrorCode)
                {
                    case LanribexErrorCode.NetworkError:
                        return "Network Error";
                    case LanribexErrorCode.NetworkConnnection:
                        return "Network Error";
                    default:
                        switch (this.LoginType)
                        {
                            case LoginType.Site:
                                return "Society Account Login error";
                            default:
                                // Uses the enum member name, so a login type named X reads as
                                // Continue with X error.
                                return string.Format("Continue with {0} error", this.LoginType);
                        }
                }
            }
        }

        public string ErrorMessage
        {
            get
            {
                // Switches on the raw number, so -999 and 400009 take priority even if the enum
                // also defines them; -999 returns the message passed to the constructor.
                switch (ErrorCode)
                {
                    case -999:
                        return _originalErrorMessage;
                    case 400009:
                        return GetValidationError();
                    default:
                        // Other codes that the enum knows show its description; unknown codes fall
                        // back to the original message.
                        if (Enum.IsDefined(typeof(LanribexErrorCode), ErrorCode))
                        {
                            return LanribexErrorCode.GetEnumDescription();
                        }
			            
                        return _originalErrorMessage;
                }
            }
        }

        /// <summary>
        /// Takes the message of the first validation error and capitalises it; if the payload, the
        /// list, the first entry or its message is null, returns a fixed generic text.
        /// </summary>
        private string GetValidationError()
        {
            var error = ResponseDataJson?.ValidationErrors?.FirstOrDefault()?.Message;

            if (error == null)
            {
                return "An error occurred";
            }

            return FirstLetterToUpper(error);
        }

		/// <summary>
		/// True when any validation error has code 400003; no payload or no list gives false, and
		/// null entries are skipped.
		/// </summary>
		internal bool EmailAlreadyExists()
		{
			return ResponseDataJson?.ValidationErrors?.Any(v => v?.ErrorCode == 400003) ?? false;
        }

        /// <summary>
        /// Longer strings get only the first character upper-cased in the current culture, so email
        /// is invalid becomes Email is invalid; a single character is upper-cased whole and an
        /// empty string stays empty.
        /// </summary>
        private string FirstLetterToUpper(string str)
        {
            if (str == null)
            {
                return null;
            }

            if (str.Length > 1)
            {
                return char.ToUpper(str[0]) + str.Substring(1);
            }

            return str.ToUpper();
        }

        public override string ToString()
        {
            return "[LanribexException] \n" +
                   $"LoginType: {this.LoginType} \n" +
                   $"ErrorMessage: {ErrorMessage} \n" +
                   $"Data: {ResponseDataJson} \n";
        }

		//The Lanribex throw this exception inside the Data
		public class ResponseDataObject
        {
            [JsonProperty("errorDetails")]
            public string ErrorDetails { get; set; }

            [JsonProperty("errorMessage")]
            public string ErrorMessage { get; set; }

            [JsonProperty("validationErrors")]
            public List<ValidationError> ValidationErrors { get; set; }
            
            public override string ToString()
            {
                return "errorDetails: " + ErrorDetails+ " \n" +
                       "errorMessage: " + ErrorMessage + " \n" +
                       $"validationErrors: {ValidationErrors} \n";
            }
        }
        
        public class ValidationError
        {
            [JsonProperty("errorCode")]
            public int ErrorCode { get; set; }

            [JsonProperty("fieldName")]
            public string FieldName { get; set; }

            [JsonProperty("message")]
            public string Message { get; set; }
            
            public override string ToString()
            {
                return $"errorCode: {ErrorCode} \n" +
                       "fieldName: " + FieldName + " \n" +
                       "message: " + Message + " \n";
            }
        }
    }
}

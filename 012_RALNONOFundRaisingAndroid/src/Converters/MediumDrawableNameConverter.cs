/*
 * Maps a MessageMedium to the name of the drawable resource shown for it, returned as a string for
 * binding.
 */
using System;
using System.Globalization;
using RALNONO.FundRaising.Enums;
using MvvmCross.Converters;
using MvvmCross.IoC;

namespace RALNONO.FundRaising.Android.Converters {
    public class MediumDrawableNameConverter : MvxValueConverter<MessageMedium, string>{
        protected override string Convert(MessageMedium value, Type targetType, object parameter, CultureInfo culture){
            switch (value){
                case MessageMedium.Email:
                    return "ic_email_colored";
                case MessageMedium.Text:
                    return "ic_sms_colored";
                case MessageMedium.Facebook:
                    return "ic_facebook";
                case MessageMedium.Twitter:
                    // Twitter, Mms, PrintMail and None have no icon name here and give an empty
                    // string.
                    return string.Empty;
                case MessageMedium.Mms:
                    return string.Empty;
                case MessageMedium.PrintMail:
                    return string.Empty;
                case MessageMedium.LinkedIn:
                    return "ic_linkedin_colored";
                case MessageMedium.Other:
                    return "ic_share_more";
                case MessageMedium.Copy:
                    return "ic_share_copy";                    
                case MessageMedium.None:
                    return string.Empty;
                default:
                    // Only values outside the declared members reach here, such as an integer cast
                    // to MessageMedium, and they throw instead of returning a name.
                    throw new ArgumentOutOfRangeException(nameof(value), value, null);
            }
        }
    }
}

/*
 * Flags for receipt delivery, so Email 1 and Mail 2 combine to 3 for both; each flag names its
 * receipt view model through Type.
 */
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.ViewModels;
using System;

namespace RALNONO.FundRaising.Enums
{
    [Flags]
    public enum Via
    {
        None = 0,

        [Type(typeof(ReceiptViaEmailViewModel))]
        Email = 1,

        [Type(typeof(ReceiptViaMailViewModel))]
        Mail = 2
    }
}

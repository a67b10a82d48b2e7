/*
 * Two message purposes, Fundraise and Invite, with matching Description texts.
 */
using RALNONO.FundRaising.Attributes;

namespace RALNONO.FundRaising
{
    public enum SendMessageOption
    {
        [Description("Fundraise")]
        Fundraise = 0,
        [Description("Invite")]
        Invite = 1
    }
}

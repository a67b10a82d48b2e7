/*
 * Exposes a lazily created command for calling support.
 */
using System;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IPhoneCall
    {
        Lazy<MvxCommand> CallSupportCommand { get; }
    }
}

/*
 * A help screen model that shows support hours and a support number taken from a lazily created
 * PhoneHelper. CallSupportCommand places the call through the injected phone-call task, and
 * DoneCommand closes this view model through the navigation service.
 */
using System;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Extensions;
using RALNONO.FundRaising.Interfaces;
using RALNONO.FundRaising.Utilities;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Plugin.PhoneCall;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Help")]
    public class HelpViewModel : ViewModelBase, IPhoneCall
    {
        private readonly IMvxPhoneCallTask _phoneCallTask;

        public string CallInstructions { get; } =
            $"Hours:{Environment.NewLine}{Environment.NewLine}7 days a week -  7am – 7pm CST";

        private readonly Lazy<PhoneHelper> _phoneHelper = new Lazy<PhoneHelper>(() => new PhoneHelper());

        public HelpViewModel(IMvxPhoneCallTask phoneCallTask)
        {
            _phoneCallTask = phoneCallTask;
        }

        public string CallSupportText => "Call Support " + _phoneHelper.Value.NoCountryCode;

        /// <summary>
        /// Each read builds a new Lazy, so separate reads do not share one command instance.
        /// </summary>
        public Lazy<MvxCommand> CallSupportCommand => new Lazy<MvxCommand>(() => new MvxCommand(MakePhoneCall));

        void MakePhoneCall()
        {
            _phoneHelper.Value.MakePhoneCallAndTrack(_phoneCallTask);
        }

        public Lazy<MvxAsyncCommand> DoneCommand => new Lazy<MvxAsyncCommand>(() => new MvxAsyncCommand(async () => { await NavService.Close(this); }));
    }
}

/*
 * Preview screen for a scanned check side, opened with a CheckScanParameter that names the side to
 * show. Prepare resolves the shared CheckScanViewModel and reuses its Front and Back, so this
 * screen shows the same objects the scan flow fills. ViewFront selects Current, and the image,
 * label and arrows are all derived from it; that is why setting ViewFront raises all properties.
 * Use closes the screen, SwitchSides toggles between sides, and Retake starts a new scan of the
 * side being viewed.
 */
using System;
using System.Linq.Expressions;
using System.Windows.Input;
using RALNONO.FundRaising.Attributes;
using RALNONO.FundRaising.Enums;
using RALNONO.FundRaising.ViewModels.ParameterTypes;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.Navigation;

namespace RALNONO.FundRaising.ViewModels
{
    [Navigation("Accept Donation", HasTopBar = false)]
    public class CheckViewModel : ViewModelBase
    {
        private CheckScanningViewModel _front;
        private CheckScanningViewModel _back;
        private bool _viewFront;

        public override void Prepare(IParameter param)
        {
            // A direct cast, so any other parameter type throws here.
            var checkParam = (CheckScanParameter) param;
            ViewFront = checkParam.CheckSide == CheckScanSide.Front;
            CheckScan = Mvx.IoCProvider.Resolve<CheckScanViewModel>();
            _front = CheckScan.Front;
            _back = CheckScan.Back;

            base.Prepare(param);
        }

        public bool ViewFront
        {
            get => _viewFront;
            set
            {
                _viewFront = value;
                this.RaiseAllPropertiesChanged();
            }
        }

        public byte[] ImageToView => Current.Holder.DataColor.Data;
        public string SideOfCheck => $"{Current.Side} of Check";

        /// <summary>
        /// Example: while viewing the back, the arrow to the front appears only if the front
        /// already has an image.
        /// </summary>
        public bool ArrowToFrontVisible =>
            Current.Side == CheckScanSide.Back && _front.Holder.HasColor;

        public bool ArrowToBackVisible =>
            Current.Side == CheckScanSide.Front && _back.Holder.HasColor;

        public CheckScanningViewModel Current => ViewFront ? _front : _back;

        public ICommand SwitchSidesCommand => _switchSidesCommand ?? (_switchSidesCommand = new MvxCommand<string>(m => ViewFront = !ViewFront));
        private ICommand _switchSidesCommand;

        public ICommand UseCommand => _useCommand ?? (_useCommand = new MvxAsyncCommand<string>(async m => { await NavService.Close(this); }));
        private ICommand _useCommand;

        public ICommand RetakeCommand => _retakeCommand ?? (_retakeCommand = new MvxCommand(() =>
        {
            CheckScan.Scan(Current.Side);
            // Starts the scan first, then asks the view to re-read the current image.
            RaisePropertyChanged(() => ImageToView);

        }));
        private ICommand _retakeCommand;

        public CheckScanViewModel CheckScan { get; private set; }
    }
}

/*
 * Base for one side of a check. It creates a holder tagged with its side and tracks a cancellation
 * token source for that side's pending work. Assigning a new TokenSource cancels the previous one
 * first. Clear empties the holder's image and cancels the current token.
 */
using RALNONO.FundRaising.Enums;
using MvvmCross;
using MvvmCross.ViewModels;
using System.Linq.Expressions;
using System.Threading;

namespace RALNONO.FundRaising.ViewModels
{
    public abstract class CheckScanningViewModel : ViewModelBase
    {
        private CheckHolderViewModel _holder;
        private CancellationTokenSource _tokenSource;

        public abstract bool IsFront { get; }

        protected CheckScanningViewModel(CheckScanSide side)
        {
            Holder = Mvx.IoCProvider.IoCConstruct<CheckHolderViewModel>();
            Holder.Side = side;

            // No token source exists yet at this point, so only the holder is cleared here.
            Clear();
        }

        public void Clear()
        {
            _holder.Clear();
            CancelTask();
        }

        public CheckScanSide Side => Holder.Side;

        public CheckHolderViewModel Holder
        {
            get => _holder;
            set
            {
                _holder = value;
                RaisePropertyChanged(() => Holder);
            }
        }
        public CancellationTokenSource TokenSource
        {
            get => _tokenSource;
            set
            {
                // Null assignments are ignored, so the old source stays in place and CancelTask
                // can still cancel it.
                if (value != null)
                {
                    CancelTask();                    
                    _tokenSource = value;
                }
            }
        }

        public void CancelTask()
        {
            _tokenSource?.Cancel();
        }
    }
}

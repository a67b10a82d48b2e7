/*
 * Opens the hidden menu when a set sequence of digits is entered through HiddenMenuCommand. Each
 * call shifts a running number one decimal place, keeps only as many trailing digits as the target
 * has, adds the new digit and compares.
 */
using RALNONO.FundRaising.Interfaces;
using MvvmCross;
using MvvmCross.Commands;

namespace RALNONO.FundRaising.Services
{
    public class HiddenMenuRequester
    {
        private readonly long _desiredHiddenMenuSequence;
        private readonly int _desiredHiddenMenuSequenceCount;

        private long _currentHiddenMenuSequence;

        readonly IHiddenMenu _hiddenMenu = Mvx.IoCProvider.Resolve<IHiddenMenu>();

        public HiddenMenuRequester(long desiredHiddenMenuSequence)
        {
            _desiredHiddenMenuSequence = desiredHiddenMenuSequence;
            // Digit count of the target: 1234 gives floor(log10 1234) = 3, plus 1 = 4.
            _desiredHiddenMenuSequenceCount = (int)System.Math.Log10(
                    (double)_desiredHiddenMenuSequence
                ) + 1;
        }

        public void HiddenMenuRequested(int viewNumber)
        {
            // With target 1234, the inputs 1, 2, 3, 4 give 1, 12, 123, 1234, and the menu opens. A
            // further 5 gives 12340 mod 10000 = 2340, plus 5 = 2345. Wrong inputs need no reset,
            // because only the last four digits count.
            _currentHiddenMenuSequence *= 10;
            _currentHiddenMenuSequence %= (long)System.Math.Pow(10, _desiredHiddenMenuSequenceCount);
            _currentHiddenMenuSequence += viewNumber;
            if (_currentHiddenMenuSequence == _desiredHiddenMenuSequence)
            {
                _hiddenMenu.OpenHiddenMenuAsync();
            }
        }

        private MvxCommand<int> _hiddenMenuCommand;

        /// <summary>
        /// Created on first access and reused afterwards; the command parameter is passed as the
        /// view number.
        /// </summary>
        public MvxCommand<int> HiddenMenuCommand => _hiddenMenuCommand ?? (_hiddenMenuCommand = new MvxCommand<int>(HiddenMenuRequested));

    }
}

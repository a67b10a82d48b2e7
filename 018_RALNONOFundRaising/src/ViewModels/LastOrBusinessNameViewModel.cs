/*
 * Name field whose label is chosen at run time, with a fixed accessibility id that does not depend
 * on that label.
 */
using RALNONO.FundRaising.Interfaces;

namespace RALNONO.FundRaising.ViewModels
{
   public class LastOrBusinessNameViewModel : NameStringCharsLimitViewModel 
    {
        string  _label;

        public override string Tag => _label;

        public override string AccessId => $"lastName";

        /// <summary>
        /// Tag stays null until this runs. RaiseChanged then makes bound views re-read Label and
        /// Hint.
        /// </summary>
        public void SetLabel(string label)
        {
            _label = label;
            RaiseChanged();
        }

        public override bool AllowApostrophe { get; } = true;
    }
}

/*
 * Entry field for a search box: it uses no keyboard type, uses the search prompt as its tag, and
 * always reports no submitted status.
 */
namespace RALNONO.FundRaising.ViewModels
{
    public class SearchViewModel : LabelAndStringEntryViewModel
    {
        public override KeyboardType KeyboardType => KeyboardType.None;

        public string SearchTextPrompt { get; set; }

        public override string Tag => SearchTextPrompt;

        public override StatusAndError StatusAndErrorSubmitted => StatusAndErrorNone;
    }
}

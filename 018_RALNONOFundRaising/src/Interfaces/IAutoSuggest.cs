/*
 * Holds the current hint text, the chosen item as an untyped object, and an observable list of
 * suggestions for binding.
 */
using System.Collections.ObjectModel;

namespace RALNONO.FundRaising.Interfaces
{
    public interface IAutoSuggest<TSuggestions>
    {
        string CurrentTextHint { get; set; }
        object SelectedObject { get; set; }
        ObservableCollection<TSuggestions> Suggestions { get; set; }
    }
}

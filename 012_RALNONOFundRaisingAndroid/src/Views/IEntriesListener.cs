namespace RALNONO.FundRaising.Android.Views
{
    /// <summary>
    /// An activity that collects the entries of its fragments to chain Next and Done across them.
    /// </summary>
    public interface IEntriesListener
    {
        Entrys AddEntries(Entrys entries);

        void RemoveEntries(Entrys entries);
    }
}

// Stand-in for MvvmCross.ViewModels.IMvxBundle / MvxBundle: string key/value data handed to and saved
// from view models.
using System.Collections.Generic;

namespace MvvmCross.ViewModels
{
    public interface IMvxBundle
    {
        IDictionary<string, string> Data { get; }
    }

    public class MvxBundle : IMvxBundle
    {
        public MvxBundle() : this(null) { }

        public MvxBundle(IDictionary<string, string> data)
        {
            Data = data != null ? new Dictionary<string, string>(data) : new Dictionary<string, string>();
        }

        public IDictionary<string, string> Data { get; }
    }
}

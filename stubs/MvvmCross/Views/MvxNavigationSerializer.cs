// Stand-in for MvvmCross's text serializer and navigation serializer (MvvmCross.Base.IMvxTextSerializer,
// MvvmCross.Views.IMvxNavigationSerializer and the Json plugin's serializer): turns navigation requests
// into text (e.g. to put into an Android bundle) and back, with Newtonsoft.Json.
using System;
using MvvmCross.Base;
using Newtonsoft.Json;

namespace MvvmCross.Base
{
    public interface IMvxTextSerializer
    {
        string SerializeObject(object toSerialise);

        T DeserializeObject<T>(string inputText);
    }
}

namespace MvvmCross.Views
{
    public interface IMvxNavigationSerializer
    {
        IMvxTextSerializer Serializer { get; }
    }

    public class MvxNavigationSerializer : IMvxNavigationSerializer
    {
        public MvxNavigationSerializer(IMvxTextSerializer serializer = null)
        {
            Serializer = serializer ?? new MvvmCross.Plugin.Json.MvxJsonConverter();
        }

        public IMvxTextSerializer Serializer { get; }
    }
}

namespace MvvmCross.Plugin.Json
{
    public class MvxJsonConverter : IMvxTextSerializer
    {
        private static readonly JsonSerializerSettings Settings = new JsonSerializerSettings
        {
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            Converters = { new MvxEnumJsonConverter() }
        };

        public string SerializeObject(object toSerialise) => JsonConvert.SerializeObject(toSerialise, Formatting.None, Settings);

        public T DeserializeObject<T>(string inputText) => JsonConvert.DeserializeObject<T>(inputText, Settings);
    }
}

/*
 * Implements MvvmCross's typed JSON converter over Newtonsoft.Json. Every string, Type and stream
 * overload shares one static settings object, which the static constructor builds once.
 */
using System;
using System.IO;
using MvvmCross.Base;
using System.Collections.Generic;
using MvvmCross.Plugin.Json;
using Newtonsoft.Json;

namespace RALNONO.FundRaising.Interfaces
{
    public class TypedJsonConverter : ITypedJsonConverter
    {
        static readonly JsonSerializerSettings Settings;

        static TypedJsonConverter()
        {
            // Auto type naming writes $type where the runtime type differs from the declared one,
            // so polymorphic members can round-trip; enums go through MvxEnumJsonConverter and
            // dates are written in ISO 8601.
            Settings = new JsonSerializerSettings
            {
                ReferenceLoopHandling = ReferenceLoopHandling.Serialize,
                Converters = new List<JsonConverter> { new MvxEnumJsonConverter() },
                DateFormatHandling = DateFormatHandling.IsoDateFormat,
                TypeNameHandling = TypeNameHandling.Auto
            };
        }

        public T DeserializeObject<T>(string inputText)
        {
            return JsonConvert.DeserializeObject<T>(inputText, Settings);
        }

        public string SerializeObject(object toSerialise)
        {
            return JsonConvert.SerializeObject(toSerialise, Formatting.None, Settings);
        }

        public object DeserializeObject(Type type, string inputText)
        {
            return JsonConvert.DeserializeObject(inputText, type, Settings);
        }

        public T DeserializeObject<T>(Stream stream)
        {
            var jsonSerializer = JsonSerializer.Create(Settings);
            // Disposing the StreamReader also closes the caller's stream.
            using (var sr = new StreamReader(stream))
            using (var jsonTextReader = new JsonTextReader(sr))
            {
                return jsonSerializer.Deserialize<T>(jsonTextReader);
            }
        }
    }
}

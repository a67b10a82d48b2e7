using System;

namespace RALNONO.FundRaising.Interfaces
{
    /// <summary>
    /// Json conversion that keeps type names, so a value can be read back as its runtime type.
    /// </summary>
    public interface ITypedJsonConverter
    {
        object DeserializeObject(Type type, string inputText);

        string SerializeObject(object toSerialise);
    }
}

using System;
using System.Runtime.Serialization;

namespace App
{
    /// <summary>
    /// Lets a QuatMessage serialized by another assembly be read as this one's, and refuses
    /// every other type a sender names.
    /// </summary>
    public sealed class TypeBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName.EndsWith("QuatMessage"))
                return typeof(RalviRia.QuatMessage);
            throw new SerializationException(typeName);
        }
    }
}

using System;
using System.Runtime.Serialization;

namespace App
{
    /// <summary>
    /// Lets a QuatMessage serialized by another assembly be read as this one's.
    /// </summary>
    public sealed class TypeBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            if (typeName.EndsWith("QuatMessage"))
                return typeof(RalviRia.QuatMessage);
            return Type.GetType(string.Format("{0}, {1}", typeName, assemblyName));
        }
    }
}

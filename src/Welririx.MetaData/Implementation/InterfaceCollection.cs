/*
 * Serializable collection of interface records with no behavior of its own: both constructors pass
 * straight to the base collection.
 */
namespace Welririx.MetaData.Implementation
{
    using Welririx.Core.Business;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections;
    using System.Xml.Serialization;
    using System.Runtime.Serialization;

    [Serializable]
    public class InterfaceCollection : InterfaceCollectionBase, IInterfaceCollection
    {
        public InterfaceCollection()
        {
        }

        public InterfaceCollection(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}

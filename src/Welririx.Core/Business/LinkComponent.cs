using System;
using System.Runtime.Serialization;

namespace Welririx.Core.Business
{
    /// <summary>
    /// A component that links two others (a row of a many-to-many table).
    /// </summary>
    [Serializable]
    public abstract class LinkComponent : Component
    {
        protected LinkComponent()
        {
        }

        protected LinkComponent(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
    }

    /// <summary>
    /// A collection of links. A link added to it keeps its own keys, unless the collection uses
    /// its parent's lineage: then the link takes the key of the collection's parent.
    /// </summary>
    [Serializable]
    public abstract class LinkComponentCollection : ComponentCollection
    {
        protected LinkComponentCollection()
        {
        }

        protected LinkComponentCollection(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        protected bool UseParentLineage { get; set; }

        internal override bool ItemsTakeParentKey
        {
            get { return UseParentLineage; }
        }
    }
}

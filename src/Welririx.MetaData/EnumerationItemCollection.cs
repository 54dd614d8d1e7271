namespace Welririx.MetaData
{
    using System;
    using System.Runtime.Serialization;
	using System.Xml.Serialization;
    using System.Xml.Schema;
    using Welririx.Core;
    using Welririx.Core.Data;
    using Welririx.Core.Business;
	
    /// <summary>
    /// The deserialization constructor only forwards to the base. C# does not inherit constructors,
    /// so without it this type would lack the (SerializationInfo, StreamingContext) constructor the
    /// serializer looks for.
    /// </summary>
    [Serializable]
    public class EnumerationItemCollection : EnumerationItemCollectionBase, IEnumerationItemCollection
    {
		//*********************************************************************
        //  Constructor - EnumerationItemCollection
        /// <summary>
        /// Default constructor for the component.
        /// </summary>
        //
        //  Arguments:      none
        //
        //  Return value:   none
        //
        //*********************************************************************
        public EnumerationItemCollection()
            : base()
        {
        }


        //*********************************************************************
        //  Constructor - EnumerationItemCollection
        /// <summary>
        /// Deserialization constructor for the component.
        /// </summary>
        //
        //  Arguments:      info                -   serialization info
        //                  context             -   serialization context
        //
        //  Return value:   none
        //
        //*********************************************************************
        public EnumerationItemCollection(SerializationInfo info, StreamingContext context)
            : base(info, context) 
        {
        }

    }
}

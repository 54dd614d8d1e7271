/*
 * Holds a product family, table and column name, and derives an owner name from the product
 * family.
 */
namespace Welririx.MetaData
{
	public class AssociatedColumnReference : IAssociatedColumnReference
	{
		internal AssociatedColumnReference(string productFamily, string table, string column)
		{
			this.ProductFamily = productFamily;
			this.Table = table;
			this.Column = column;
		}

		public string Column { get; set; }

		public string ProductFamily { get; set; }

		public string Table { get; set; }

		public string Owner
		{
			get
			{
				// Each dot becomes an underscore, so "A.B" gives "A_B".
				return this.ProductFamily.Replace(".", "_");
			}
		}
	}
}

using System;
using System.CodeDom.Compiler;
using System.Runtime.Serialization;
using Welririx.Core;
using Welririx.Core.Attributes;
using Welririx.Core.Business;
using Welririx.Core.Data;

namespace Welririx.MetaData
{
	[GeneratedCode("Dorveren Global Solutions - Dorveren Public Sector Rev 8.4.0.0", "8.4.0.0")]
	public class ProductFamilyCollectionBase : ComponentCollection, IProductFamilyCollectionBase
	{
		private ProductFamilyBase.ProductFamilyBaseData _productFamilyBaseData = new ProductFamilyBase.ProductFamilyBaseData();

		/// <summary>
		/// Constructor
		/// </summary>
		public ProductFamilyCollectionBase()
			: base()
		{
			m_sTableName = "PRODUCTFAMILY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PRODFAMILYKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}

		/// <summary>
		/// Constructor
		/// </summary>
		public ProductFamilyCollectionBase(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			m_sTableName = "PRODUCTFAMILY";
			this.KeyColumns.Add(new DBRef(m_sTableName, "PRODFAMILYKEY"));
			this.IDColumns.Add(new DBRef(m_sTableName, "NAME"));
			SetDefaultValues();
		}

		protected override string ChildMoniker
		{
			get { return "Welririx.MetaData.ProductFamily"; }
		}

		public virtual int ProductFamilyKey
		{
			get { return _productFamilyBaseData.PRODFAMILYKEY; }
			set
			{
				bool bChanged = false;
				if (_productFamilyBaseData.PRODFAMILYKEY != value)
				{
					_productFamilyBaseData.SetDirty("PRODFAMILYKEY");
					IsValid = false;
					IsLoaded = false;
					bChanged = true;
				}
				if (Component.IsEmptyValue(value))
				{
					_productFamilyBaseData.SetNull("PRODFAMILYKEY");
					_productFamilyBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
				}
				else
				{
					_productFamilyBaseData.SetNotNull("PRODFAMILYKEY");
					_productFamilyBaseData.PRODFAMILYKEY = value;
				}
				if (bChanged)
				{
					NotifyParent();
					InternalOnPropertyChanged("PRODFAMILYKEY", _productFamilyBaseData.PRODFAMILYKEY);
				}
			}
		}

		public override string SystemLicense
		{
			get { return ""; }
		}

		[ClientVisibility(ClientVisibility.VisibilityLevel.Hidden)]
		public override IComponentData UnderlyingDataStore
		{
			get { return _productFamilyBaseData; }
		}

		public override object GetDataValue(string name)
		{
			object oValue = null;
			switch (name.ToUpper())
			{
				case "PRODFAMILYKEY":
					oValue = _productFamilyBaseData.PRODFAMILYKEY;
					break;
				default:
					oValue = base.GetDataValue(name);
					break;
			}
			return oValue;
		}

		public static Result GetSchemaTable(out SchemaTable oTable)
		{
			return ProductFamilyBase.GetSchemaTable(out oTable);
		}

		protected override Result GetTheSchemaTable(out SchemaTable oTable)
		{
			oTable = null;
			return ProductFamilyBase.GetSchemaTable(out oTable);
		}

		public override Result SetDataValue(string name, object value)
		{
			Result result = Result.Success;
			switch (name.ToUpper())
			{
				case "PRODFAMILYKEY":
					if (value is int)
					{
						int iValue = (int)value;
						if (iValue != _productFamilyBaseData.PRODFAMILYKEY)
						{
							_productFamilyBaseData.SetDirty("PRODFAMILYKEY");
							IsValid = false;
							IsLoaded = false;
							_productFamilyBaseData.PRODFAMILYKEY = iValue;
							NotifyParent();
							InternalOnPropertyChanged("PRODFAMILYKEY", _productFamilyBaseData.PRODFAMILYKEY);
						}
						if (Component.IsEmptyValue(value))
							_productFamilyBaseData.SetNull("PRODFAMILYKEY");
						else
							_productFamilyBaseData.SetNotNull("PRODFAMILYKEY");
					}
					else
					{
						result = new Result((long)ResultStatus.InvalidPropertyValue, ResultSeverity.error, LoadLocalString("Component_ErrorInvalidValue", new string[] { name, "System.Int32", Convert.ToString(value) }));
					}
					break;
				default:
					result = base.SetDataValue(name, value);
					break;
			}
			return result;
		}

		public override void SetDefaultValues()
		{
			_productFamilyBaseData.ADDBY = NullDefault.StringDefault;
			_productFamilyBaseData.ADDDTTM = NullDefault.DateTimeDefault;
			_productFamilyBaseData.ENHTABLE = "Y";
			_productFamilyBaseData.MODBY = NullDefault.StringDefault;
			_productFamilyBaseData.MODDTTM = NullDefault.DateTimeDefault;
			_productFamilyBaseData.NAME = NullDefault.StringDefault;
			_productFamilyBaseData.OWNER = NullDefault.StringDefault;
			_productFamilyBaseData.PRODFAMILYKEY = NullDefault.IntDefault;
			_productFamilyBaseData.SYSTEMLICENSENAME = NullDefault.StringDefault;
			base.SetDefaultValues();
		}
	}
}

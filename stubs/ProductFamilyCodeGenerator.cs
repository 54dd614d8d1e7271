// STAND-IN: a plain stand-in for the Welririx business object code generator, which would
// outgrow every caller. For each table of a product family it writes the four files of a
// component, in the shape of the generated files of this library: <CommonID>Base.cs (data class,
// properties, SchemaTable), <CommonID>.cs (Add / Update / Delete in transactions),
// <CommonID>CollectionBase.cs and <CommonID>Collection.cs. It writes nothing else (no interfaces,
// no foreign objects, no database objects).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Welririx.MetaData.CodeGeneration.Core;

namespace Welririx.MetaData.CodeGeneration.Generators.Business
{
    public class ProductFamilyCodeGenerator : ICodeGenerator
    {
        private readonly ProductFamilyCodeInstructions _instructions;

        public ProductFamilyCodeGenerator(ProductFamilyCodeInstructions instructions)
        {
            _instructions = instructions;
        }

        /// <summary>
        /// Clears the family's folder and writes the files of each of its tables.
        /// </summary>
        public void Generate()
        {
            IList<ITable> tables;
            _instructions.Connector.GetTables(_instructions.ProductFamily, out tables).Assert();
            string folder = _instructions.OutputDirectory;
            Directory.CreateDirectory(folder);
            foreach (string file in Directory.GetFiles(folder))
            {
                File.Delete(file);
            }
            foreach (ITable table in tables)
            {
                IList<IColumn> columns;
                IList<IColumn> key;
                _instructions.Connector.GetColumns(table, out columns).Assert();
                _instructions.Connector.GetPrimaryKey(table, out key).Assert();
                Write(folder, table.CommonID + "Base.cs", Base(table, columns, key));
                Write(folder, table.CommonID + ".cs", Concrete(table.CommonID));
                Write(folder, table.CommonID + "CollectionBase.cs", CollectionBase(table, key));
                Write(folder, table.CommonID + "Collection.cs", Collection(table.CommonID));
            }
        }

        private void Write(string folder, string file, string body)
        {
            File.WriteAllText(Path.Combine(folder, file), "using System;\nusing Welririx.Core;\nusing Welririx.Core.Business;\nusing Welririx.Core.Data;\n\nnamespace "
                + _instructions.Namespace + "\n{\n    [System.CodeDom.Compiler.GeneratedCode(\"Welririx code generator stand-in\", \"1.0\")]\n" + body + "}\n");
        }

        private static string TypeOf(IColumn column)
        {
            switch ((char)column.SqlType)
            {
                case 'I': return "System.Int32";
                case 'S': return "System.Int16";
                case 'T': return "System.DateTime";
                default: return "System.String";
            }
        }

        private static string DataTypeOf(IColumn column)
        {
            switch ((char)column.SqlType)
            {
                case 'I': case 'S': case 'T': return ((char)column.SqlType).ToString();
                default: return "V";
            }
        }

        private static string KeyColumns(string table, IList<IColumn> key)
        {
            StringBuilder text = new StringBuilder("            this.m_sTableName = \"" + table + "\";\n");
            foreach (IColumn column in key)
            {
                text.Append("            this.KeyColumns.Add(new DBRef(m_sTableName, \"" + column.Name + "\"));\n");
            }
            return text.Append("            this.SetDefaultValues();\n").ToString();
        }

        private string Base(ITable table, IList<IColumn> columns, IList<IColumn> key)
        {
            string name = table.CommonID;
            StringBuilder text = new StringBuilder();
            text.Append("    public abstract class " + name + "Base : Component\n    {\n");
            text.Append("        private " + name + "BaseData _data = new " + name + "BaseData();\n\n");
            text.Append("        public " + name + "Base()\n        {\n" + KeyColumns(table.Name, key) + "        }\n\n");
            foreach (IColumn column in columns)
            {
                text.Append("        public virtual " + TypeOf(column) + " @" + column.CommonID + "\n        {\n");
                text.Append("            get\n            {\n                if (CanAutoLoad(\"" + column.Name + "\")) { LoadByKey(); }\n");
                text.Append("                return _data.@" + column.Name + ";\n            }\n");
                text.Append("            set\n            {\n                if (CanAutoLoad(\"" + column.Name + "\")) { LoadByKey(); }\n");
                text.Append("                if (_data.@" + column.Name + " != value) { _data.SetDirty(\"" + column.Name + "\"); }\n");
                text.Append("                if (Component.IsEmptyValue(value)) { _data.SetNull(\"" + column.Name + "\"); } else { _data.SetNotNull(\"" + column.Name + "\"); }\n");
                text.Append("                _data.@" + column.Name + " = value;\n            }\n        }\n\n");
            }
            text.Append("        public override string SystemLicense\n        {\n            get { return \"\"; }\n        }\n\n");
            text.Append("        public override IComponentData UnderlyingDataStore\n        {\n            get { return _data; }\n        }\n\n");
            text.Append("        public static Result GetSchemaTable(out SchemaTable oTable)\n        {\n");
            text.Append("            oTable = new SchemaTable();\n");
            text.Append("            oTable.Name = \"" + table.Name + "\";\n");
            text.Append("            oTable.Owner = \"" + _instructions.ProductFamily.Replace('.', '_') + "\";\n");
            text.Append("            oTable.CommonID = \"" + name + "\";\n");
            text.Append("            oTable.ProductFamily = \"" + _instructions.ProductFamily + "\";\n");
            text.Append("            oTable.HasNullRec = " + (table.HasANullRec ? "true" : "false") + ";\n");
            text.Append("            oTable.Moniker = \"" + _instructions.Namespace + "." + name + "\";\n");
            text.Append("            oTable.TableType = Welririx.Core.Data.TableType.TABLE;\n");
            text.Append("            SchemaColumn c;\n");
            foreach (IColumn column in columns)
            {
                text.Append("            c = new SchemaColumn();\n");
                text.Append("            c.Name = \"" + column.Name + "\";\n");
                text.Append("            c.CommonID = \"" + column.CommonID + "\";\n");
                text.Append("            c.DataType = \"" + DataTypeOf(column) + "\";\n");
                text.Append("            c.Length = " + column.Length + ";\n");
                text.Append("            c.ParentObject = oTable;\n");
                text.Append("            oTable.Columns.Add(\"" + column.Name + "\", c);\n");
            }
            foreach (IColumn column in key)
            {
                text.Append("            oTable.PrimaryKeyColl.Add(\"" + column.Name + "\");\n");
            }
            text.Append("            return Result.Success;\n        }\n\n");
            text.Append("        protected override Result GetTheSchemaTable(out SchemaTable oTable)\n        {\n            return GetSchemaTable(out oTable);\n        }\n\n");
            text.Append("        public override void SetDefaultValues()\n        {\n");
            foreach (IColumn column in columns)
            {
                string type = TypeOf(column);
                string value = type == "System.String" ? "NullDefault.StringDefault" : type == "System.DateTime" ? "NullDefault.DateTimeDefault"
                    : type == "System.Int16" ? "NullDefault.ShortDefault" : "NullDefault.IntDefault";
                text.Append("            _data.@" + column.Name + " = " + value + ";\n");
            }
            text.Append("            base.SetDefaultValues();\n        }\n\n");
            text.Append("        public class " + name + "BaseData : ComponentData<" + name + "BaseData>\n        {\n");
            foreach (IColumn column in columns)
            {
                text.Append("            public " + TypeOf(column) + " @" + column.Name + ";\n");
            }
            text.Append("\n            public " + name + "BaseData() : base(" + columns.Count + ") { }\n\n");
            text.Append("            protected override void Copy(" + name + "BaseData from, " + name + "BaseData to)\n            {\n");
            foreach (IColumn column in columns)
            {
                text.Append("                to.@" + column.Name + " = from.@" + column.Name + ";\n");
            }
            text.Append("            }\n        }\n    }\n");
            return text.ToString();
        }

        private static string Concrete(string name)
        {
            StringBuilder text = new StringBuilder();
            text.Append("    public class " + name + " : " + name + "Base\n    {\n");
            foreach (string[] operation in new[] { new[] { "Add", "A" }, new[] { "Update", "U" }, new[] { "Delete", "D" } })
            {
                string savePoint = operation[1] + "_" + name;
                text.Append("        public override Result " + operation[0] + "()\n        {\n");
                text.Append("            Result result = BeginTransaction(\"" + savePoint + "\");\n");
                text.Append("            if (result.IsSuccess)\n            {\n                try\n                {\n");
                text.Append("                    result = " + operation[0] + "Internal();\n");
                text.Append("                    result += result.IsSuccess ? CommitTransaction(\"" + savePoint + "\") : RollBackTransaction(\"" + savePoint + "\");\n");
                text.Append("                }\n                catch (Exception e)\n                {\n");
                text.Append("                    result += RollBackTransaction(\"" + savePoint + "\");\n");
                text.Append("                    result += new Result(2031, ResultSeverity.Error, e);\n                }\n            }\n");
                text.Append("            return result;\n        }\n\n");
            }
            text.Length -= 1;
            return text.Append("    }\n").ToString();
        }

        private string CollectionBase(ITable table, IList<IColumn> key)
        {
            string name = table.CommonID;
            StringBuilder text = new StringBuilder();
            text.Append("    public class " + name + "CollectionBase : ComponentCollection\n    {\n");
            text.Append("        private " + name + "Base." + name + "BaseData _data = new " + name + "Base." + name + "BaseData();\n\n");
            text.Append("        public " + name + "CollectionBase()\n        {\n" + KeyColumns(table.Name, key) + "        }\n\n");
            text.Append("        protected override string ChildMoniker\n        {\n            get { return \"" + _instructions.Namespace + "." + name + "\"; }\n        }\n\n");
            text.Append("        public override string SystemLicense\n        {\n            get { return \"\"; }\n        }\n\n");
            text.Append("        public override IComponentData UnderlyingDataStore\n        {\n            get { return _data; }\n        }\n\n");
            text.Append("        protected override Result GetTheSchemaTable(out SchemaTable oTable)\n        {\n            return " + name + "Base.GetSchemaTable(out oTable);\n        }\n    }\n");
            return text.ToString();
        }

        private static string Collection(string name)
        {
            return "    public class " + name + "Collection : " + name + "CollectionBase\n    {\n    }\n";
        }
    }
}

// Stand-in for the Visual FoxPro OLE DB provider: parameters are bound to '?' by position.
using System.Collections;
using System.Collections.Generic;
using System.Data.Common;
using System.Linq;

namespace System.Data.OleDb
{
    /// <summary>The framework's values of the members the code names.</summary>
    public enum OleDbType
    {
        /// <summary>
        /// Parameters are kept in a plain list in the order they are added, and each property is a
        /// bare auto-property with no checks and no type inference from Value.
        /// </summary>
        Char = 129,
        Numeric = 131,
        VarChar = 200
    }

    public sealed class OleDbParameter : DbParameter
    {
        /// <summary>
        /// OleDbType and DbType are independent here, while setting either on the real
        /// OleDbParameter updates the other to match.
        /// </summary>
        public OleDbType OleDbType { get; set; }
        public override DbType DbType { get; set; }
        /// <summary>
        /// Direction and SourceVersion start at 0, which is not a defined member of either enum;
        /// the real OleDbParameter defaults to Input and Current.
        /// </summary>
        public override ParameterDirection Direction { get; set; }
        public override bool IsNullable { get; set; }
        public override string ParameterName { get; set; }
        public override int Size { get; set; }
        public override string SourceColumn { get; set; }
        public override bool SourceColumnNullMapping { get; set; }
        public override DataRowVersion SourceVersion { get; set; }
        public override object Value { get; set; }

        /// <summary>
        /// Does nothing, unlike the real class, which goes back to inferring the type from Value.
        /// </summary>
        public override void ResetDbType()
        {
        }
    }

    public sealed class OleDbParameterCollection : DbParameterCollection
    {
        private readonly List<OleDbParameter> items = new List<OleDbParameter>();

        public OleDbParameter AddWithValue(string parameterName, object value)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, Value = value };
            items.Add(parameter);
            return parameter;
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType)
        {
            return Add(parameterName, oleDbType, 0);
        }

        public OleDbParameter Add(string parameterName, OleDbType oleDbType, int size)
        {
            OleDbParameter parameter = new OleDbParameter { ParameterName = parameterName, OleDbType = oleDbType, Size = size };
            items.Add(parameter);
            return parameter;
        }

        public override int Count { get { return items.Count; } }
        public override object SyncRoot { get { return items; } }

        public override int Add(object value)
        {
            items.Add((OleDbParameter)value);
            return items.Count - 1;
        }

        public override void AddRange(Array values)
        {
            items.AddRange(values.Cast<OleDbParameter>());
        }

        public override void Clear()
        {
            items.Clear();
        }

        public override bool Contains(object value)
        {
            return items.Contains(value as OleDbParameter);
        }

        public override bool Contains(string value)
        {
            return IndexOf(value) >= 0;
        }

        public override void CopyTo(Array array, int index)
        {
            ((ICollection)items).CopyTo(array, index);
        }

        public override IEnumerator GetEnumerator()
        {
            return items.GetEnumerator();
        }

        protected override DbParameter GetParameter(int index)
        {
            return items[index];
        }

        protected override DbParameter GetParameter(string parameterName)
        {
            return items[IndexOf(parameterName)];
        }

        public override int IndexOf(object value)
        {
            return items.IndexOf(value as OleDbParameter);
        }

        public override int IndexOf(string parameterName)
        {
            return items.FindIndex(p => p.ParameterName == parameterName);
        }

        public override void Insert(int index, object value)
        {
            items.Insert(index, (OleDbParameter)value);
        }

        public override void Remove(object value)
        {
            items.Remove(value as OleDbParameter);
        }

        public override void RemoveAt(int index)
        {
            items.RemoveAt(index);
        }

        public override void RemoveAt(string parameterName)
        {
            items.RemoveAt(IndexOf(parameterName));
        }

        protected override void SetParameter(int index, DbParameter value)
        {
            items[index] = (OleDbParameter)value;
        }

        protected override void SetParameter(string parameterName, DbParameter value)
        {
            items[IndexOf(parameterName)] = (OleDbParameter)value;
        }
    }
}

// Stand-in for the Access engine under System.Data.OleDb: the parameters of a command, bound by position (see OleDbCommand.cs).
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbParameterCollection
    {
        internal readonly List<object> valores = new List<object>();

        public int Count
        {
            get { return valores.Count; }
        }

        public void AddWithValue(string parameterName, object value)
        {
            valores.Add(value);
        }

        public void Clear()
        {
            valores.Clear();
        }
    }
}

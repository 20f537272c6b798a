// Stand-in for System.Data.OleDb.OleDbParameterCollection (see OleDbConnection.cs).
using System.Collections.Generic;

namespace System.Data.OleDb
{
    public class OleDbParameterCollection : List<OleDbParameter>
    {
        public OleDbParameter Add(string parameterName, OleDbType type)
        {
            // The OleDbType argument is ignored here; the real Add sets that type on the
            // parameter.
            var parameter = new OleDbParameter { ParameterName = parameterName };
            Add(parameter);
            return parameter;
        }
    }
}

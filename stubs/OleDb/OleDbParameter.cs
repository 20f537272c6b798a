// Stand-in for System.Data.OleDb.OleDbParameter (see OleDbConnection.cs).
namespace System.Data.OleDb
{
    public class OleDbParameter
    {
        public string ParameterName { get; set; }

        public object Value { get; set; }
    }
}

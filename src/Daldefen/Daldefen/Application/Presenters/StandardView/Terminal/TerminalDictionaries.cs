namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;

    /// <summary>
    /// The look-up tables of the terminal screens: the terminal types and the communication
    /// interfaces (0 a serial port, 1 TCP/IP, as the terminal dialogs enable their fields).
    /// </summary>
    public static class TerminalDictionaries
    {
        public const int TcpIp = 1;

        public static DataTable CommunicationTypes()
        {
            return Table(new[] { "RS-232/RS-485 (port COM)", "TCP/IP" });
        }

        public static DataTable TerminalTypes()
        {
            return Table(Enum.GetNames(typeof(TerminalTypes)));
        }

        /// <summary>
        /// Rows of id and name, the id being the position (the lookups bind "id"/"ID" and
        /// "name"/"Name": a DataTable's column names match either).
        /// </summary>
        private static DataTable Table(string[] names)
        {
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name", typeof(string));
            for (int i = 0; i < names.Length; i++)
                table.Rows.Add(i, names[i]);
            return table;
        }
    }
}

namespace Dratara.Daldefen.Application.Presenters.StandardView.Terminal
{
    using System;
    using System.Data;
    using Dratara.Daldefen.Application.Presenters.StandardView.Common;

    /// <summary>
    /// The look-up tables of the terminal screens: the terminal types and the communication
    /// interfaces (0 a serial port, 2 Ethernet, as the PR602LCD dialog enables their fields).
    /// </summary>
    public static class TerminalDictionaries
    {
        public const int SerialPort = 0;

        public const int TcpIp = 2;

        public static DataTable CommunicationTypes()
        {
            DataTable table = Table();
            table.Rows.Add(SerialPort, "Port szeregowy (COM)");
            table.Rows.Add(TcpIp, "TCP/IP (Ethernet)");
            return table;
        }

        public static DataTable TerminalTypes()
        {
            DataTable table = Table();
            foreach (TerminalTypes type in Enum.GetValues(typeof(TerminalTypes)))
                table.Rows.Add((int)type, type.ToString());
            return table;
        }

        /// <summary>
        /// Rows of id and name (the lookups bind "id"/"ID" and "name"/"Name": a DataTable's column
        /// names match either).
        /// </summary>
        private static DataTable Table()
        {
            DataTable table = new DataTable();
            table.Columns.Add("id", typeof(int));
            table.Columns.Add("name", typeof(string));
            return table;
        }
    }
}

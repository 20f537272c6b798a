namespace Dratara.Infrastructure.Autonomic.DataAccess.Devices.MD70.CommunicationInterfaces.UDP
{
    /// <summary>
    /// The one UDP connection to MD70 terminals. Offline until a connection is opened with its
    /// parameters set (parametersSet) and transfer set (egtpSet).
    /// </summary>
    public class MD70_UDP_Connection
    {
        private MD70_UDP_Connection()
        {
        }

        public static MD70_UDP_Connection Instance { get; } = new MD70_UDP_Connection();

        public static bool Offline { get; private set; } = true;

        public static object parametersSet;

        public static object egtpSet;

        /// <summary>
        /// Ends the connection opened with these sets; the connection is offline afterwards.
        /// </summary>
        public void CloseConnectionUDP_MD70(object parameters, object egtp)
        {
            if (ReferenceEquals(parameters, parametersSet) && ReferenceEquals(egtp, egtpSet))
            {
                parametersSet = null;
                egtpSet = null;
            }
            Offline = true;
        }
    }
}

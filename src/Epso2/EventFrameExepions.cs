/*
 * Defines the four exceptions CheckFrame raises when a reply passes its checksum but is still not
 * acceptable: a wrong device ID, a wrong function code, a malformed or unexpected frame, or an
 * ERROR payload that was not expected. Each has a parameterless constructor with a fixed message,
 * a message constructor and one that wraps an inner exception. All derive from
 * ApplicationException, so a handler for that type catches every one.
 */
using System;

namespace Epso2
{
    /// <summary>
    /// Raised for a missing STX or ETX, for a header that differs from the regenerated one, or for
    /// a payload of an unexpected kind other than ERROR.
    /// </summary>
    public class Epso2ReceiveWrongFrameExeption : System.ApplicationException
    {
        public Epso2ReceiveWrongFrameExeption() : this("Epso 2 - receive frame error")
        {
        }

        public Epso2ReceiveWrongFrameExeption(string message) : base(message)
        {
        }

        public Epso2ReceiveWrongFrameExeption(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class Epso2ReceiveWrongFunctionCodeExeption : System.ApplicationException
    {
        public Epso2ReceiveWrongFunctionCodeExeption() : this("Epso 2 - receive frame function code error")
        {
        }

        public Epso2ReceiveWrongFunctionCodeExeption(string message) : base(message)
        {
        }

        public Epso2ReceiveWrongFunctionCodeExeption(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class Epso2ReceiveWrongDeviceIdExeption : System.ApplicationException
    {
        public Epso2ReceiveWrongDeviceIdExeption() : this("Epso 2 - receive frame device id error")
        {
        }

        public Epso2ReceiveWrongDeviceIdExeption(string message) : base(message)
        {
        }

        public Epso2ReceiveWrongDeviceIdExeption(string message, Exception inner) : base(message, inner)
        {
        }
    }

    public class Epso2ReceiveAnswerErrorExeption : System.ApplicationException
    {
        public Epso2ReceiveAnswerErrorExeption() : this("Epso 2 - receive error")
        {
        }

        public Epso2ReceiveAnswerErrorExeption(string message) : base(message)
        {
        }

        public Epso2ReceiveAnswerErrorExeption(string message, Exception inner) : base(message, inner)
        {
        }
    }
}

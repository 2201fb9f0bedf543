using System;

namespace TelmeTra
{
    /// <summary>
    /// The notice viewer's window: the detail form for the notice whose id is given on the command line.
    /// </summary>
    public class TelmeTra : TelmeTraDetail
    {
        /// <summary>
        /// The FTDNOTICE MSGID to show.
        /// </summary>
        public static int iMSGID;

        public TelmeTra()
        {
            string[] args = Environment.GetCommandLineArgs();
            int msgID;
            if (args.Length > 1 && int.TryParse(args[1], out msgID))
            {
                iMSGID = msgID;
            }
        }
    }
}

using System;
using System.Threading;

namespace ZnCommon.ZnClass
{
    /// <summary>The program's handlers of exceptions that reach no catch.</summary>
    public static class ZnMainProg
    {
        /// <summary>An exception on the UI thread: reported and shown; the program goes on.</summary>
        public static void ApplicationThreadException(object sender, ThreadExceptionEventArgs e)
        {
            ZnGeneral.MailBug(e: e.Exception.ToString());
            ZnGeneral.ShowTs(e.Exception.ToString());
        }

        /// <summary>An exception on another thread: reported and shown before the runtime ends the program.</summary>
        public static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e)
        {
            ZnGeneral.MailBug(e: Convert.ToString(e.ExceptionObject));
            ZnGeneral.ShowTs(Convert.ToString(e.ExceptionObject));
        }
    }
}

/*
 * Sends unhandled exceptions on the Windows Forms UI thread to the log file, the trace listeners
 * or both, as the HandlerOutput given to AddDraberixHandlerPolicies chooses, and then shows the
 * exception's message in an error box. Settings.POLICY only labels the log entry. Each call to
 * AddDraberixHandlerPolicies adds one more subscription.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Log_Events;

namespace Draberix.Framework.Handling
{
    public class ExceptionHandler
    {
        public class HandlerSettings
        {
            public string POLICY { get; set; }
        }

        private HandlerOutput saida;
        private LogEvents log = new LogEvents();

        public HandlerSettings Settings { get; } = new HandlerSettings();

        public void AddDraberixHandlerPolicies(HandlerOutput output, object filtro)
        {
            saida = output;
            Application.ThreadException += Tratar;
        }

        private void Tratar(object sender, ThreadExceptionEventArgs e)
        {
            if (saida.WriteInTextFile)
                log.Save("Política " + Settings.POLICY, e.Exception);
            if (saida.WriteInWindows)
                Trace.TraceError(e.Exception.ToString());
            Msg.Error(e.Exception.Message);
        }
    }
}

/*
 * Appends timestamped lines to a text file, which by default is Log.txt in the application's base
 * directory. The lock is static, so writes from all instances in the process run one at a time,
 * and any failure to write is dropped silently. The exception overloads log ex.ToString(), which
 * includes the stack trace.
 */
using System;
using System.IO;

namespace Draberix.Log_Events
{
    public class LogEvents
    {
        private static readonly object trava = new object();

        public string Arquivo { get; set; } = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Log.txt");

        public void Save(string mensagem)
        {
            lock (trava)
            {
                try
                {
                    File.AppendAllText(Arquivo, DateTime.Now.ToString("dd/MM/yyyy HH:mm:ss") + " " + mensagem + Environment.NewLine);
                }
                catch { }
            }
        }

        public void Save(Exception ex)
        {
            Save(ex.ToString());
        }

        public void Save(string mensagem, Exception ex)
        {
            Save(mensagem + Environment.NewLine + ex);
        }
    }
}

/*
 * Runs a blocking call while a Windows Forms timer on the same thread checks the open windows
 * every 150 ms. The timer only fires while that call, or a window it opens, pumps messages. Each
 * tick answers at most one message box, keeping its text, or hands one window to the next pending
 * step. The steps are used strictly in order, and the first step whose test matches a visible
 * window is consumed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    // Plays the user's part while a modal window is open: answers message boxes and acts on the
    // other windows as they appear.
    public static class Tela
    {
        /// <summary>
        /// Cleared at the start of each Durante, so it holds only the messages of the latest call
        /// and is shared by every test.
        /// </summary>
        public static List<string> Mensagens = new List<string>();

        public class Passo
        {
            public Func<Form, bool> Quando;
            public Action<Form> Faca;

            public Passo(Func<Form, bool> quando, Action<Form> faca)
            {
                Quando = quando;
                Faca = faca;
            }
        }

        /// <summary>
        /// A step whose window never appears is dropped without error. The timer is stopped and
        /// disposed even when the call throws.
        /// </summary>
        public static void Durante(Action chamada, params Passo[] passos)
        {
            Mensagens.Clear();
            var pendentes = new List<Passo>(passos);
            var timer = new Timer { Interval = 150 };
            timer.Tick += (s, e) =>
            {
                // The list is copied first because closing a form changes Application.OpenForms
                // during the loop.
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.GetType().FullName.Contains("MessageBox"))
                    {
                        // The box's text is taken from all of its private string fields joined
                        // with spaces, so tests search it with Contains.
                        Mensagens.Add(string.Join(" ", f.GetType().GetFields(BindingFlags.Instance | BindingFlags.NonPublic)
                            .Where(c => c.FieldType == typeof(string)).Select(c => (string)c.GetValue(f))));
                        // Each message box is answered Yes, whatever question it asks.
                        f.DialogResult = DialogResult.Yes;
                        f.Close();
                        return;
                    }
                    if (pendentes.Count > 0 && f.Visible && pendentes[0].Quando(f))
                    {
                        Passo passo = pendentes[0];
                        pendentes.RemoveAt(0);
                        // BeginInvoke runs the action after this tick returns. Modal windows the
                        // action opens then run their own message loop, in which the timer keeps
                        // ticking.
                        f.BeginInvoke(passo.Faca, f);
                        return;
                    }
                }
            };
            timer.Start();
            try { chamada(); }
            finally { timer.Stop(); timer.Dispose(); }
        }

        public static T Campo<T>(object objeto, string nome)
        {
            // GetField does not return private fields declared on base types, so each type up the
            // hierarchy is searched in turn. A field of the wrong type fails at the cast.
            for (Type t = objeto.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo f = t.GetField(nome, BindingFlags.Instance | BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
                if (f != null) return (T)f.GetValue(objeto);
            }
            throw new MissingFieldException(objeto.GetType().Name, nome);
        }
    }
}

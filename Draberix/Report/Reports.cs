/*
 * Shows a report compiled into a separate assembly. The file is located and loaded with
 * Assembly.LoadFrom, a displayable report class is found in it, that class is created with its
 * parameterless constructor, and its first display method is invoked. A missing file, a file with
 * no report and an error while showing all end in an error message, and the last is also logged.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Draberix.Dialog;
using Draberix.Log_Events;
using Draberix.Solus;

namespace Draberix.Report
{
    public static class Reports
    {
        private static readonly string[] metodosExibicao = { "Show", "ShowWithRibbonGUI", "Render" };
        private static LogEvents log = new LogEvents();

        /// <summary>
        /// A rooted name is used as given. Otherwise the file is looked for under
        /// StartupPath\Reports\ plus the connection's BaseType, or directly under Reports when
        /// there is no connection.
        /// </summary>
        private static string Caminho(string fileName)
        {
            if (Path.IsPathRooted(fileName)) return fileName;
            string baseType = Sls.db == null ? "" : Sls.db.BaseType;
            return Path.Combine(Path.Combine(Path.Combine(Application.StartupPath, "Reports"), baseType), fileName);
        }

        public static void Exibir(string fileName)
        {
            string arquivo = Caminho(fileName);
            if (!File.Exists(arquivo))
            {
                Msg.Error("Arquivo de relatório não encontrado: " + arquivo);
                return;
            }
            try
            {
                Assembly assembly = Assembly.LoadFrom(arquivo);
                Type tipo = Relatorio(assembly);
                if (tipo == null)
                {
                    Msg.Error("O arquivo " + arquivo + " não contém um relatório que possa ser exibido.");
                    return;
                }
                object relatorio = Activator.CreateInstance(tipo);
                Metodo(tipo).Invoke(relatorio, null);
            }
            catch (Exception ex)
            {
                // Exceptions thrown inside the invoked report arrive wrapped in
                // TargetInvocationException, so unwrapping shows the report's own message.
                Exception erro = ex is TargetInvocationException && ex.InnerException != null ? ex.InnerException : ex;
                log.Save("Erro ao exibir o relatório " + arquivo, erro);
                Msg.Error("Erro ao exibir o relatório " + fileName + ":\n" + erro.Message);
            }
        }

        private static Type Relatorio(Assembly assembly)
        {
            Type[] tipos;
            try
            {
                tipos = assembly.GetTypes();
            }
            catch (ReflectionTypeLoadException ex)
            {
                // When some types fail to load, the ones that did load are still searched.
                tipos = ex.Types.Where(t => t != null).ToArray();
            }
            // Candidates are public top-level concrete classes with a parameterless constructor
            // and a display method. A class with a base class named StiReport, matched by name
            // only, is preferred; otherwise the first candidate is used.
            var candidatos = tipos.Where(t => t.IsClass && !t.IsAbstract && !t.IsNested && t.IsPublic
                && t.GetConstructor(Type.EmptyTypes) != null && Metodo(t) != null).ToList();
            return candidatos.FirstOrDefault(DerivaDeStiReport) ?? candidatos.FirstOrDefault();
        }

        private static bool DerivaDeStiReport(Type tipo)
        {
            for (Type t = tipo.BaseType; t != null; t = t.BaseType)
            {
                if (t.Name == "StiReport") return true;
            }
            return false;
        }

        private static MethodInfo Metodo(Type tipo)
        {
            // Names are tried in order, so a class with both Show and Render is shown with Show.
            // Only public instance methods without parameters qualify.
            foreach (string nome in metodosExibicao)
            {
                MethodInfo m = tipo.GetMethod(nome, BindingFlags.Public | BindingFlags.Instance, null, Type.EmptyTypes, null);
                if (m != null) return m;
            }
            return null;
        }
    }
}

// Stand-in for the Stimulsoft report engine: a drop-down list on a report's dialog, filled from a data
// source: ItemsBinding "Source.COLUMN" gives the texts shown, KeysBinding the keys behind them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace Stimulsoft.Report.Dialogs
{
    public class StiLookUpBoxControl : StiReportControl
    {
        private readonly List<object> chaves = new List<object>();

        public string ItemsBinding { get; set; }
        public string KeysBinding { get; set; }
        public string SelectedItemBinding { get; set; }
        public string SelectedKeyBinding { get; set; }

        public object SelectedKey
        {
            get
            {
                ComboBox lista = Controle as ComboBox;
                return lista != null && lista.SelectedIndex >= 0 ? chaves[lista.SelectedIndex] : null;
            }
        }

        public event EventHandler SelectedIndexChanged;

        protected override Control NovoControle()
        {
            ComboBox lista = new ComboBox();
            lista.DropDownStyle = ComboBoxStyle.DropDownList;
            string[] itens = ItemsBinding.Split('.');
            string[] valores = KeysBinding.Split('.');
            chaves.Clear();
            foreach (DataRow linha in Page.Report.Dictionary.Fonte(itens[0]).Linhas)
            {
                lista.Items.Add(Convert.ToString(linha[itens[1]]));
                chaves.Add(linha[valores[1]]);
            }
            lista.SelectedIndexChanged += (s, e) =>
            {
                if (SelectedIndexChanged != null) SelectedIndexChanged(this, e);
            };
            return lista;
        }
    }
}

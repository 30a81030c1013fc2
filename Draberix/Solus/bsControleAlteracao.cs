/*
 * Records field changes of a registration in CONTROLE_ALTERACAO. A call to setarLista with
 * carregar true only takes a snapshot of the public fields. A later call with carregar false
 * compares that snapshot with the current fields, writes one row for each field whose value
 * differs, and then replaces the snapshot.
 */
using System.Collections.Generic;
using Draberix.Database;

namespace Draberix.Solus
{
    public class bsControleAlteracao
    {
        private DatabaseConnection db;
        private int codUser, idRegistro;
        private string tabela;

        public string nome, pais, CNPJ, CPF, IE, municipio, UF, endereco, numero, bairro;

        public bsControleAlteracao(DatabaseConnection adb, int aCodUser, string aTabela, int aIdRegistro)
        {
            db = adb;
            codUser = aCodUser;
            tabela = aTabela;
            idRegistro = aIdRegistro;
        }

        private List<Controle> Campos()
        {
            List<Controle> campos = new List<Controle>();
            // Pairs fixed column names with the public fields; null becomes an empty string, so
            // null and empty never count as a change.
            string[,] valores = { { "NOME", nome }, { "PAIS", pais }, { "CNPJ", CNPJ }, { "CPF", CPF }, { "IE", IE }, { "MUNICIPIO", municipio }, { "UF", UF }, { "ENDERECO", endereco }, { "NUMERO", numero }, { "BAIRRO", bairro } };
            for (int i = 0; i < valores.GetLength(0); i++)
            {
                campos.Add(new Controle { Campo = valores[i, 0], Valor = valores[i, 1] ?? "" });
            }
            return campos;
        }

        /// <summary>
        /// Values come from the controle argument, including the id written, while the table, the
        /// user and the connection come from this instance.
        /// </summary>
        public void setarLista(bsControleAlteracao controle, ref List<Controle> lista, bool carregar)
        {
            List<Controle> atuais = controle.Campos();
            if (!carregar)
            {
                foreach (Controle anterior in lista)
                {
                    Controle atual = atuais.Find(c => c.Campo == anterior.Campo);
                    if (atual.Valor != anterior.Valor)
                    {
                        db.Valor("INSERT INTO CONTROLE_ALTERACAO (TABELA, IDREGISTRO, CAMPO, VALOR_ANTERIOR, VALOR_NOVO, CODUSER, DATAHORA) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, LOCALTIMESTAMP)",
                            tabela, controle.idRegistro, atual.Campo, anterior.Valor, atual.Valor, codUser);
                    }
                }
            }
            // The list is replaced even after changes are written, so the next comparison starts
            // from the values just logged.
            lista = atuais;
        }
    }
}

/*
 * Check-digit validators for CPF, CNPJ and state registration numbers, plus a lookup of the
 * machine's IPv4 address. Each validator first strips out everything that is not a digit, so
 * punctuated input such as 123.456.789-09 is accepted.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;

namespace Draberix.Functions
{
    public static class Utils
    {
        private static string Digitos(string texto)
        {
            return new string((texto ?? "").Where(char.IsDigit).ToArray());
        }

        /// <summary>
        /// Mod-11 check digit. Weights run 2, 3, … from the rightmost digit and wrap back to 2
        /// after pesoMaximo, and a remainder below 2 gives 0. Example with 123456789 and maximum
        /// 11: the sum is 210 and 210 % 11 = 1, so the digit is 0. Then 1234567890 sums to 255,
        /// remainder 2, digit 9, which gives 12345678909.
        /// </summary>
        private static int Modulo11(string numeros, int pesoMaximo)
        {
            int soma = 0, peso = 2;
            for (int i = numeros.Length - 1; i >= 0; i--)
            {
                soma += (numeros[i] - '0') * peso;
                peso = peso == pesoMaximo ? 2 : peso + 1;
            }
            int resto = soma % 11;
            return resto < 2 ? 0 : 11 - resto;
        }

        public static bool ValidCNPJ(string cnpj)
        {
            string d = Digitos(cnpj);
            if (d.Length != 14 || d.Distinct().Count() == 1) return false;
            string calculado = d.Substring(0, 12);
            // For a CNPJ the weights wrap from 9 back to 2. Both check digits are recomputed from
            // the first 12 digits and the whole string is compared.
            calculado += Modulo11(calculado, 9);
            calculado += Modulo11(calculado, 9);
            return calculado == d;
        }

        public static bool ValidCPF(string cpf)
        {
            string d = Digitos(cpf);
            // Strings of one repeated digit, such as 11111111111, have check digits that work out,
            // so they are rejected here.
            if (d.Length != 11 || d.Distinct().Count() == 1) return false;
            string calculado = d.Substring(0, 9);
            calculado += Modulo11(calculado, 11);
            calculado += Modulo11(calculado, 11);
            return calculado == d;
        }

        public static bool ValidIE(string ie, string uf)
        {
            // ISENTO is accepted for any state. Outside SP only the digit count, 8 to 14, is
            // checked.
            if ((ie ?? "").Trim().ToUpper() == "ISENTO") return true;
            string d = Digitos(ie);
            if ((uf ?? "").Trim().ToUpper() != "SP") return d.Length >= 8 && d.Length <= 14;
            if (d.Length != 12) return false;
            // SP needs 12 digits, with check digits in the 9th and 12th places. The second check
            // weights the first 11 digits 3, 2, then 10 down to 2, and a remainder of 10 counts as
            // 0.
            int[] pesos1 = { 1, 3, 4, 5, 6, 7, 8, 10 };
            int soma = 0;
            for (int i = 0; i < 8; i++) soma += (d[i] - '0') * pesos1[i];
            if ((soma % 11) % 10 != d[8] - '0') return false;
            soma = 0;
            for (int i = 0; i < 11; i++) soma += (d[i] - '0') * (i < 2 ? 3 - i : 12 - i);
            return (soma % 11) % 10 == d[11] - '0';
        }

        public static string verificaIpInterno()
        {
            foreach (IPAddress ip in Dns.GetHostAddresses(Dns.GetHostName()))
                if (ip.AddressFamily == AddressFamily.InterNetwork)
                    return ip.ToString();
            return IPAddress.Any.ToString();
        }
    }
}

/*
 * Holds two strings, Campo and Valor, and has no behavior.
 */
namespace Draberix.Solus
{
    public class Controle
    {
        public string Campo;
        public string Valor;
    }
}
